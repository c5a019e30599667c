/*
 * Builds typed code objects from a four-letter code name and its raw argument list, and gives each
 * one shared argument parsing and text output. GetCode(string, args) looks the name up in a table
 * of factories. Some entries pick a subtype from the first argument through smaller tables, and
 * names not in the table become an UndefinedCode. Each factory calls GetCode<T>, which creates the
 * instance, runs ProcessArguments to fill _Values and, for IHasPaths types, loads _Paths. ToString
 * later rebuilds a line from Code, those values and any children.
 */
using WelviZo.Interfaces;
using WelviZo.ZentatroCodes;
using WelviZo.ZentatroCodes.NscsCodes;
using WelviZo.ZentatroCodes.NsohCodes;
using WelviZo.ZentatroCodes.NsofCodes;
using WelviZo.ZentatroCodes.NsobCodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WelviZo.ZentatroCodes.UdadCodes;
using System.Text;
using WelviZo.Classes;
using WelviZo.Parsers;
using WelviZo.ZentatroCodes.NscsCodes.NscsTypeNineCodes;
using System.IO;
using System.Globalization;
#nullable enable

namespace WelviZo
{
	public abstract class ZentatroCode : IZentatroCode
	{
		#region [Type Constructor Delegate]
		/// <summary>
		/// The lambdas look up the sub-tables when they are called, not when this field is built,
		/// so it does not matter that those tables are declared further down.
		/// </summary>
		private static readonly Dictionary<string, Func<List<object>, ZentatroCode>> _TypeConstructorDelegates = new Dictionary<string, Func<List<object>, ZentatroCode>>
	    {
			{"AIFP", x => GetCode<AifpCode>(x) },
			{"COAP", x => GetCode<CoapCode>(x) },
			{"CPFP", x => GetCode<CpfpCode>(x) },
			{"COAT", x => GetCode<CoatCode>(x) },
			{"FIMP", x => GetCode<FimpCode>(x) },
			{"GLAP", x => GetCode<GlapCode>(x) },
			{"GCAT", x => GetCode<GcatCode>(x) },
			{"IMAP", x => GetCode<ImapCode>(x) },
			{"KZPL", x => GetCode<KzplCode>(x) },
			{"LENP", x => GetCode<LenpCode>(x) },
			{"LANG", x => GetCode<LangCode>(x) },
			{"MLFP", x => GetCode<MlfpCode>(x) },
			{"NSCS", x => GetNscsCode(x)},
			{"NSOA", x => GetCode<NsoaCode>(x) },
			{"NSOB", x => GetNsobCode(x) },
			{"NSOD", x => GetCode<NsodCode>(x) },
			{"NSOF", x => GetCode<NsofCode>(x)},
			{"NSOG", x => GetCode<NsogCode>(x) },
			{"NSOH", x => GetNsohCode(x)},
			{"NSOQ", x => GetCode<NsoqCode>(x) },
			{"OBJP", x => GetCode<ObjpCode>(x) },
			{"POPP", x => GetCode<PoppCode>(x) },
			{"PZPL", x => GetCode<PzplCode>(x) },
			{"SCAT", x => GetCode<ScatCode>(x) },
			{"SCFP", x => GetCode<ScfpCode>(x) },
			{"SURF", x => GetCode<SurfCode>(x) },
			{"SWFP", x => GetCode<SwfpCode>(x) },
			{"TZPL", x => GetCode<TzplCode>(x) },
			{"UNDP", x => GetCode<UndpCode>(x) },
			{"UDAD", x => GetUdadCode(x)},
			{"ZPLP", x => GetCode<ZplpCode>(x) },
		};

		/// <summary>
		/// Retrieve specific code class based on the second parameter provided
		/// </summary>
		/// <param name="args">First element is required to correspond with _NsohTypeConstructorDelegates key</param>
		private static ZentatroCode GetNsohCode(List<object> args)
		{
			// A key with no entry gives null, not an UndefinedCode.
			var asString = args[0].ToString();
			if (_NsohTypeConstructorDelegates.ContainsKey(asString))
			{
				return _NsohTypeConstructorDelegates[asString](args);
			}
			return null;
		}

		private static ZentatroCode GetNscsTypeNineCode(List<object> args)
		{
			// Needs at least three arguments, and args[2] must parse as an integer. A value of 0
			// builds NscsTypeNineCode; any other value builds the variant with parameters.
			return int.Parse(args[2].ToString()) == 0
				? GetCode<NscsTypeNineCode>(args)
				: GetCode<NscsTypeNineCodeWithParameters>(args);
		}

		/// <summary>
		/// For example, a first argument of "9" goes through GetNscsTypeNineCode. Types that are
		/// not in the table, such as 3, give null.
		/// </summary>
		private static ZentatroCode GetNscsCode(List<object> args)
		{
			//args[0] denotes the nscs type.
			if (args.Count == 0 || !int.TryParse(args[0].ToString(), out var type))
				return null;
			if (_NcscTypeConstructorDelegates.ContainsKey(type))
			{
				return _NcscTypeConstructorDelegates[type](args);
			}
			return null;
		}

		private static readonly Dictionary<int, Func<List<object>, ZentatroCode>> _NcscTypeConstructorDelegates = new Dictionary<int, Func<List<object>, ZentatroCode>>
		{
			{1, x => GetCode<NscsTypeOneCode>(x)},
			{2, x => GetCode<NscsTypeTwoCode>(x)},
			{4, x => GetCode<NscsTypeFourCode>(x)},
			{5, x => GetCode<NscsTypeFiveCode>(x)},
			{6, x => GetCode<NscsTypeSixCode>(x)},
			{8, x => GetCode<NscsTypeEightCode>(x)},
			{10, x => GetCode<NscsTypeTenCode>(x)},
			{11, x => GetCode<NscsTypeElevenCode>(x)},
			{20, x => GetCode<NscsTypeTwentyCode>(x)},
			{21, x => GetCode<NscsTypeTwentyOneCode>(x)},
			{22, x => GetCode<NscsTypeTwentyTwoCode>(x)},
			{23, x => GetCode<NscsTypeTwentyThreeCode>(x)},
			{24, x => GetCode<NscsTypeTwentyFourCode>(x)},
			{9, GetNscsTypeNineCode}
        };

		private static readonly Dictionary<string, Func<List<object>, ZentatroCode>> _NsohTypeConstructorDelegates = new Dictionary<string, Func<List<object>, ZentatroCode>>
		{
			{"NSC_POBJ", x => GetCode<NsohCodeTypePobj>(x)},
			{"NSC_UOBJ", x => GetCode<NsohCodeTypeUobj>(x)},
			{"NSC_IMPT", x => GetCode<NsohCodeTypeImpt>(x)},
			{"NSC_SFIL", x => GetCode<NsohCodeTypeSfil>(x)}
		};

		private static ZentatroCode GetUdadCode(List<object> args)
		{
			// For example, no arguments, a non-numeric first argument or "0" build UdadCode, while
			// "3" builds UdadCodeWithParameters.
			return args.Count == 0 || !int.TryParse(args[0].ToString(), out var kind) || kind == 0
				? GetCode<UdadCode>(args)
				: GetCode<UdadCodeWithParameters>(args);
		}

		private static ZentatroCode GetNsobCode(List<object> args)
		{
			// The same rule as GetUdadCode: a missing, non-numeric or zero first argument picks
			// the plain NsobCode.
			return args.Count == 0 || !int.TryParse(args[0].ToString(), out var kind) || kind == 0
				? GetCode<NsobCode>(args)
				: GetCode<NsobCodeWithParameters>(args);
		}

		private static ZentatroCode GetNsofCode(List<object> args)
		{
			return (int)args[0] == 0
				? GetCode<NsofCode>(args)
				: GetCode<NsofCodeWithParameters>(args);
		}

		/// <summary>
		/// The result can be null because the NSCS and NSOH factories return null for unknown
		/// subtypes. For an unregistered name, args is dropped and only the name is kept.
		/// </summary>
		public static ZentatroCode? GetCode(string code, List<object> args)
		{
			if (_TypeConstructorDelegates.ContainsKey(code))
			{
				return _TypeConstructorDelegates[code](args);
			}

			return GetCode(code);
        }

        #endregion
        public abstract string Code { get; }

        public abstract int ArgumentCount { get; }

        /// <summary>
        /// Filled only for types that implement IHasPaths. For other types it stays empty.
        /// </summary>
        protected List<string> _Paths = new List<string>();

		protected readonly List<object> _Values = new List<object>();

		/// <summary>
		/// If argument processing or path lookup throws, the error is printed and the code is still
		/// returned, partly filled.
		/// </summary>
		public static T GetCode<T>(List<object> args) where T : ZentatroCode, new()
		{
			T code = new T();

			try
			{
				code.ProcessArguments(args);

				if (code is IHasPaths)
					code._Paths = ZentatroFile.GetPathsForCodeType(code.GetType());
			}
			catch (Exception e)
			{
                Console.WriteLine(e);
			}

			return code;
		}

		/// <summary>
		/// Each argument is cast to string. An integer is tried first, then an invariant-culture
		/// double with thousands separators, and anything else is kept as text with its quotes
		/// removed and ends trimmed. For example, "12" becomes int 12, "1,234.5" becomes double
		/// 1234.5, and "\" a b \"" becomes "a b".
		/// </summary>
		public virtual void ProcessArguments(List<object> args)
		{
			_Values.Clear();
			foreach (var arg in args)
			{
				int integerValue;
				if (int.TryParse((string)arg, out integerValue))
				{
					_Values.Add(integerValue);
					continue;
				}

				double doubleValue;
				if (double.TryParse((string)arg, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out doubleValue))
				{
					_Values.Add(doubleValue);
					continue;
				}

				_Values.Add(((string)arg).Replace("\"", "").Trim());
			}

			// Pads with nulls so that ToString can index up to ArgumentCount. Extra arguments
			// beyond that count are kept.
			while (_Values.Count < this.ArgumentCount)
			{
				_Values.Add(null);
			}
		}

		public string CreateValidPath(string path, string file)
		{
			try
			{
				// "_NONE_" counts as no file and gives an empty path.
				if (string.IsNullOrWhiteSpace(file) || file == "_NONE_")
					return string.Empty;

				return Path.Combine(path, file);
			}
			catch (NullReferenceException ex)
			{
				Console.WriteLine($"{nameof(CreateValidPath)}({path}, {file}): {ex.Message}");
				// Logs the inputs, then rethrows so the caller still sees the failure.
				throw;
			}
		}

		public override string ToString()
		{
			StringBuilder? args = null;

			// For example, with Code "LANG" and values [1, "en"] the result is "LANG 1 en". Null
			// values print as empty text.
			if (ArgumentCount > 0)
			{
				args = new StringBuilder(_Values?[0]?.ToString() ?? "");
				for (var i = 1; i < ArgumentCount; i++)
				{
					args.Append($" {_Values?[i] ?? ""}");
				}
			}

			StringBuilder? children = null;
			// Each child goes on its own line, indented two spaces, using the child's own
			// ToString.
			if (this is IHasChildCodes codeParent)
			{
				children = new StringBuilder();
				foreach (var child in codeParent.Children)
				{
					children.Append("\n  " + child);
				}
			}

			return $"{Code} {args?.ToString()}{children?.ToString()}";
		}

		#region Undocumented Commands

		/// <summary>
		/// Used for any code name that has no entry in the factory table.
		/// </summary>
		public static UndefinedCode GetCode(string code)
		{
			return new UndefinedCode(code);
		}

		#endregion
	}
}
