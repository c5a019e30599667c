/*
 * COM-visible opacity choices under a fixed GUID; members take implicit values 0, 1, 2.
 */
using System;
using System.Runtime.InteropServices;
namespace ZENRIZA.Tools.Layouts
{
    #region " OpacityOptions Enum"
    [ComVisible(true)]
    [Guid("b694c63c-d5f8-485e-9f3c-4ac5870431a2")]
    public enum OpacityOptions
    {
        Ignore,
        Consider,
        All50Percent,
    }
    #endregion
}
