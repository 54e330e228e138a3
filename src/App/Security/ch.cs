namespace App.Security
{
    /// <summary>
    /// Named only as the return type of the parameterless delegate NativeCallback1682 in
    /// ErrorMessages.cs; nothing else in the code uses it.
    /// </summary>
    public class ch
    {
    }
}
