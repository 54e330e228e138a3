namespace Plotting
{



    /// <summary>
    /// Has only an empty constructor and no members.
    /// </summary>
    public class Placeholder
    {



#region AltalorIOS_IL2CPP



public Placeholder() { /* nop */ } 
#endregion // AltalorIOS



    } // class Placeholder

} // namespace Plotting
