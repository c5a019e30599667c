namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


[ComVisible(true)]
[Guid("BD067D0A-AE8D-4C84-A8BD-A8680B9FE3E8")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_XYZ
{
    // X
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double X
	{
		get;
	}

    // Y
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Y
	{
		get;
	}

    // Z
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Z
	{
		get;
	}
}
