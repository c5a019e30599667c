/*
 * Selects the quick-yield field in one of three forms: a user field number, an XY-symmetric choice
 * or a Y-symmetric choice. Each form has an Is flag, a Get reader and a Set writer, and each Set
 * writer returns an IMessage result to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing.QuickYield
{
	[Guid("EF4CB0A1-FF0E-4047-A647-FFDEE648B012")]
	[ComVisible(true)]
	public interface IAS_QYField
	{
		[return: MarshalAs(UnmanagedType.I4)]
		int GetFieldUser();

		ZENRIZA.Analysis.Tolerancing.QuickYield.XYSymmetricField GetFieldSymmetricXY();

		ZENRIZA.Analysis.Tolerancing.QuickYield.YSymmetricField GetFieldSymmetricY();

		bool IsFieldUser
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		bool IsFieldSymmetricXY
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		bool IsFieldSymmetricY
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		ZENRIZA.Analysis.IMessage SetFieldUser([In][MarshalAs(UnmanagedType.I4)] int fieldNumber);

		ZENRIZA.Analysis.IMessage SetFieldSymmetricXY([In] ZENRIZA.Analysis.Tolerancing.QuickYield.XYSymmetricField @field);

		ZENRIZA.Analysis.IMessage SetFieldSymmetricY([In] ZENRIZA.Analysis.Tolerancing.QuickYield.YSymmetricField @field);
	}
}
