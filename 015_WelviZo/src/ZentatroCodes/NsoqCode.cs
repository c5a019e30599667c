/*
 * Holds six macro file names, one per position and rotation axis, all joined under the first
 * configured directory.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
	public class NsoqCode : ZentatroCode, IHasPaths
	{
		public NsoqCode()
		{
		}

		public override string Code => "NSOQ";

		public override int ArgumentCount => 6;

		/// <summary>
		/// Each file argument sits at index 0 to 5 in X, Y, Z, Tx, Ty, Tz order, and Paths returns
		/// them in that same order.
		/// </summary>
		public string XpMacroFilepath => AppendExtension(CreateValidPath(_Paths[0], (string)_Values[0]));

		public string YpMacroFilepath => AppendExtension(CreateValidPath(_Paths[0], (string)_Values[1]));

		public string ZpMacroFilepath => AppendExtension(CreateValidPath(_Paths[0], (string)_Values[2]));

		public string TxMacroFilepath => AppendExtension(CreateValidPath(_Paths[0], (string)_Values[3]));

		public string TyMacroFilepath => AppendExtension(CreateValidPath(_Paths[0], (string)_Values[4]));

		public string TzMacroFilepath => AppendExtension(CreateValidPath(_Paths[0], (string)_Values[5]));

		public new List<string> Paths
		{
			get
			{
				return new List<string>()
				{
					XpMacroFilepath,
					YpMacroFilepath,
					ZpMacroFilepath,
					TxMacroFilepath,
					TyMacroFilepath,
					TzMacroFilepath
				};
			}
		}

		/// <summary>
		/// Appends ".zpl" only to a non-blank result, so xmove becomes dir/xmove.zpl, while a blank
		/// or "_NONE_" argument stays an empty string without an extension.
		/// </summary>
		private string AppendExtension(string s) => string.IsNullOrWhiteSpace(s) ? s : $"{s}.zpl";
	}
}
