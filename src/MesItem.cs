/*
 * Holds one message entry's settings as plain settable properties with no logic of their own; only
 * Type_Param is nullable, so it alone can stay unset while the other numbers default to zero.
 */
namespace DisplayConfigure
{
    public class MesItem
    {
        public int? Type_Param { get; set; }
        public int Sub_Param { get; set; }
        public int Type_Design { get; set; }
        public int Align { get; set; }
        public float Scale_min { get; set; }
        public float Scale_max { get; set; }
        public int Porog { get; set; }
        public int Condition { get; set; }
        public int Sound {get;set;}
        public int Reserve {get;set;}
        public string Message { get; set; }
        public bool ShowUp { get; set; }
        
    }
}
