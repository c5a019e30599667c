namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


[ComVisible(true)]
[Guid("851D060B-A9CF-4704-B6D3-ABE72ED6234B")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_Vector2D
{
    // dx
    /// <summary>
	///  dx value.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	float dx
	{
		get;
	}

    // dy
    /// <summary>
	///  dy value.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	float dy
	{
		get;
	}
}
