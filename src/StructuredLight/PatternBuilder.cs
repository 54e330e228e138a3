namespace StructuredLight
{

    /// <summary>
    /// Has only an empty constructor and no members.
    /// </summary>
    public class PatternBuilder
    {



#region AltalorIOS_IL2CPP



public PatternBuilder() { /* nop */ } 
#endregion // AltalorIOS



    } // class PatternBuilder

} // namespace StructuredLight
