namespace DisplayConfigure
{
    /// <summary>
    /// Plain data holder with no validation; ranges and codes in the trailing comments are not
    /// enforced here, so any consumer must check them.
    /// </summary>
    public class MesItem
    {
        /// <summary>
        /// Nullable, unlike the other codes, so a missing parameter group must be handled by
        /// readers.
        /// </summary>
        public int? Type_Param { get; set; }    //0-общие параметры   1-параметры блока   2-выключатели
        public int Sub_Param { get; set; }      //01 HH01    03 HHssh    21-24 выключатели
        public int Type_Design { get; set; }    //0-bool 1-left-right  2-up-down   3-value   4-scale  5-scale
        public int Align { get; set; }          //0-center    1-top-center
        public float Scale_min { get; set; }    //-100 to 100
        public float Scale_max { get; set; }    //0 to 100
        public int Porog { get; set; }          //пороговое значение если число
        /// <summary>
        /// Compared against Porog.
        /// </summary>
        public int Condition { get; set; }      //0- меньше    1- равно    2- больше
        public int Sound { get; set; }          //0-нет звука 1-1 звук   2-3 звука  3-5 звуков  4-постоянный звук
        public int Reserve { get; set; }        //резерв для подключения таймера сигнализации
        public string Message { get; set; }     //сообщение во всплывающем окне
    }
}
