/*
 * Marks a code holding nested codes in a replaceable list.
 */
using System.Collections.Generic;

namespace WelviZo.Interfaces
{
    public interface IHasChildCodes : IZentatroCode
    {
        List<
            IZentatroCode
        > Children { get; set; }
    }
}
