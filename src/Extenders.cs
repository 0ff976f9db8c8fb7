/*
 * Provides a DevExpress validation rule that checks an editor's text against a case-insensitive
 * regular expression, and stream helpers for fixed-width Windows-1251 text fields. strToFix always
 * writes exactly fixLength bytes, and fix2str reads exactly length bytes and strips NUL padding,
 * so a field written at one width reads back at the same width.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
namespace DisplayConfigure
{
	public class RegexValidation : ValidationRuleBase
	{
		public string RegexExpression { get; set; }
		public bool Required { get; set; }
		public override object Clone()
		{
			return new RegexValidation()
			{
				ErrorText = base.ErrorText,
				ErrorType = base.ErrorType,
				RegexExpression = this.RegexExpression,
				Required = this.Required
			};
		}
		private bool MatchesRegex(string value)
		{
			return new Regex(RegexExpression, RegexOptions.IgnoreCase).Match(value).Success;
		}
		public override bool Validate(Control control, object value)
		{
			BaseEdit editor = control as BaseEdit;
			if (editor == null)
				return true;
			bool empty = editor.EditValue == null || editor.EditValue is DBNull || String.IsNullOrEmpty(editor.EditValue.ToString());
			// Required: an empty value fails and anything else must match. Not required: an empty
			// value passes. So with Required false, "" is valid and "x" must match.
			return Required ? (!empty && MatchesRegex(editor.EditValue.ToString())) : (empty || MatchesRegex(editor.EditValue.ToString()));
		}
	}
	static class Extenders
	{
		private static readonly Encoding encTARGET = Encoding.GetEncoding("Windows-1251");
		internal static void strToFix(this Stream stm, string value, int fixLength, bool forceNullTerminated = false)
		{
			byte[] v = encTARGET.GetBytes(value);
			if (v.Length != fixLength)
				Array.Resize(ref v, fixLength);
			if (forceNullTerminated)
				v[fixLength - 1] = 0x00;
			stm.Write(v, 0, v.Length);
		}

		internal static string fix2str(this Stream stm, int length)
		{
			byte[] buff = new byte[length];
			int read = stm.Read(buff, 0, length);
			// A single Read may return fewer bytes than asked for, and any such short read throws
			// here.
			if (read != length)
				throw new InvalidDataException(string.Format("Запрошено: {0} байт, возвращено: {1} byte(s)", length, read));
            #pragma warning disable 618
            // NULs are trimmed from both ends, so zero padding written by strToFix is removed.
            return encTARGET.GetString(buff).Trim('\x00');
            #pragma warning restore 618
        }

		internal static void writeBuff(this Stream stm, byte[] buff)
		{
			stm.Write(buff, 0, buff.Length);
		}
	}
}
