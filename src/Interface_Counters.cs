namespace DisplayConfigure
{
    /// <summary>
    /// Implemented by ParATDM: a screen page calls CountersChanged when its counter parameters change.
    /// </summary>
    public interface Interface_Counters
    {
        void CountersChanged();
    }
}
