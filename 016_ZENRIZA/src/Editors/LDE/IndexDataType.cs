/*
 * Index data kinds for COM; None at zero is the default value, and Unknown sits at -1.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("81b03584-b021-4d05-955b-a50af52b2db3"), Serializable]
public enum IndexDataType
{
None = 0,
PhysicsBasedIndex = 1,
DirectRefractiveIndex = 2,
Unknown = -1
}
}
