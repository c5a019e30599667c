/*
 * STAR deformation options for COM, running from deformation with RBMs at zero to no deformation
 * at three.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("9c7beba7-bcda-41c0-9539-36eb1c11aa8e"), Serializable]
public enum STARDeformationOption
{
DeformationWithRBMs = 0,
DeformationWithoutRBMs = 1,
OnlyRBMs = 2,
NoDeformation = 3
}
}
