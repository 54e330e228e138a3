/*
 * Declares the contract for flatbuffer table objects, delegate shapes for verifying tables and
 * unions, and a struct that pairs a validity flag with an offset.
 */
using HybridCLR;
using UnityEngine;

namespace Google.FlatBuffers
{
    public interface IFlatbufferObject
    {
        void Init(int position, ByteBuffer buffer);

        ByteBuffer ByteBuffer { get; }
    }

    public delegate bool VerifyUnionAction(Verifier verifier, byte typeId, uint tablePos);

    public delegate bool VerifyTableAction(Verifier verifier, uint tablePos);

    public struct checkElementStruct
    {
        public bool elementValid;

        public uint elementOffset;
    }
}
