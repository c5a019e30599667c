/*
 * Point cloud file formats for COM; ASCII is zero and therefore the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("1460198A-3CBE-462E-BB78-5B57FDB94502"), Serializable]
public enum PointCloudFileFormat
{
ASCII = 0,
Binary = 1,
CompressedBinary = 2
}
}
