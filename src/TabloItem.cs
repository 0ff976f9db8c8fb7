/*
 * Holds one display item's settings as settable integer properties with no range checks, so any
 * property left unassigned stays at zero.
 */
using System;

namespace DisplayConfigure
{
    public class TabloItem
    {
        public int Type { get; set; }
        public int Id { get; set; }

        public int Widht { get; set; }

        public int Height { get; set; }

        public int Font_size_style { get; set; }

        public int Effect { get; set; }

        public int Alignment { get; set; }

        public int Speed { get; set; }
        public int Stay_time { get; set; }

        public int Reserve_1 { get; set; }
    }
}
