/*
 * Pilot radius modes for COM, numbered zero to six, with BestFit as the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("978862b7-c592-4b0b-a921-65d1029269b8"), Serializable]
public enum PilotRadiusMode
{
BestFit = 0,
Shorter = 1,
Longer = 2,
X = 3,
Y = 4,
Plane = 5,
User = 6
}
}
