/*
 * Holds one camera entry as settable properties with no checks; integer properties default to
 * zero.
 */
namespace DisplayConfigure
{
    public class CameraItem
    {
        public int Addr{ get; set; }
        public int Size { get; set; }
        public int Compress { get; set; }
        public int Period { get; set; }
        public BitFlags Inputs { get; set; }
        public string Name { get; set; }
    }
}
