namespace DisplayConfigure
{
    /// <summary>
    /// One parameter of an ATDM screen, a row of PageATDM: the fields of its 47-byte record, and
    /// Function from the 16-byte extra block. Type_Param is nullable, as in MesItem, for its lookup.
    /// </summary>
    public class ParItem
    {
        public int? Type_Param { get; set; }
        public int Sub_Param { get; set; }
        public int Function { get; set; }
        public int Type_Design { get; set; }
        public int Colors_Design { get; set; }
        public int X_begin { get; set; }
        public int Y_begin { get; set; }
        public int Width { get; set; }
        public int Align_Name { get; set; }
        public int Align_Value { get; set; }
        public float Scale_min { get; set; }
        public float Scale_max { get; set; }
        public int Porog { get; set; }
        public int Condition { get; set; }
        public int Max_digit { get; set; }
        public int Precision { get; set; }
        public string Name_Param { get; set; }
    }
}
