namespace DisplayConfigure
{
    /// <summary>
    /// Implemented by ParATDM: a screen page calls Fun1 when its counter parameters change.
    /// </summary>
    public interface Interface_Counters
    {
        void Fun1();
    }
}
