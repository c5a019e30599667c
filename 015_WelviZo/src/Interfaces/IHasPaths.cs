/*
 * Exposes path strings through a getter; the list stays mutable.
 */
using System.Collections.Generic;

namespace WelviZo.Interfaces
{
    public interface IHasPaths
    {
        List<string> Paths { get; }
    }
}
