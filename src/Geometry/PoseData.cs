/*
 * Pairs a Vector3 position with a Quaternion rotation. A default PoseData has an all-zero
 * Rotation, which is not the identity rotation.
 */
using UnityEngine;
using HybridCLR;

namespace Geometry
{
    public struct PoseData
    {
        public Vector3 Position;
        public Quaternion Rotation;
    }
}
