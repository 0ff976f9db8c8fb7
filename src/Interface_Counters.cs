namespace DisplayConfigure
{
    /// <summary>
    /// Implemented by ParATDM: a screen page calls CountersChanged when its parameters change,
    /// since that may switch the counters group on or off.
    /// </summary>
    public interface Interface_Counters
    {
        void CountersChanged();
    }
}
