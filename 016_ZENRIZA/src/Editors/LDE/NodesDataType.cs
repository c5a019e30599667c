/*
 * Node data kinds for COM, numbered from one, so a default value of zero matches no named member.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("074b4e15-8567-4416-b0c2-43353f62770d"), Serializable]
public enum NodesDataType
{
SurfaceDeformationNoRBM = 1,
RefractiveIndex = 2,
TemperatureAndRefractiveIndex = 3,
SurfaceDeformation = 4
}
}
