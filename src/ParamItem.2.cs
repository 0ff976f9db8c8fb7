namespace DisplayConfigure
{
    /// <summary>
    /// Pairs a setting name with an optional whole-number value.
    /// </summary>
    public class ParamItem
    {
        public string Name { get; set; }
        /// <summary>
        /// Null means the value is unset, distinct from zero.
        /// </summary>
        public int? Value { get; set; }
    }
}
