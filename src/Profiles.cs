/*
 * Data model of a display profile: chapters with a subject and messages, answer texts, abonent
 * names, phone numbers and a comment. The static MAX_ and LENGTH fields are public, mutable limits
 * on counts and text lengths. Nothing in these classes checks data against them, and the arrays
 * can hold any number of entries.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace DisplayConfigure
{
    public class Profile
    {
        public static int MAX_PROFILES = 3;
        public static int MAX_ABONENTS = 4;

        public static int LENGTH_ABONENT = 16;
        public static int LENGTH_PHONE = 13;

        public Chapter[] Chapters { get; set; }
        public ChapterAnswer[] Answers { get; set; }
        public string[] Abonents { get; set; }
        public string[] Phones { get; set; }
        public string Comment { get; set; }
    }
    public class Chapter
    {
        public static int MAX_CHAPTERS = 6;
        public static int LENGTH = 22;

        public string Subject { get; set; }
        public ChapterMessage[] Messages { get; set; }

        public override string ToString()
        {
            // Messages must be set before this is called, because a null array throws here.
            return this.Subject + ", Messages=" + Messages.Length;
        }
    }
    public class ChapterMessage
    {
        public static int MAX_MESSAGES = 8;
        public static int LENGTH = 22;

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
    public class ChapterAnswer
    {
        public static int MAX_ANSWER = 6;
        public static int LENGTH = 22;

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
