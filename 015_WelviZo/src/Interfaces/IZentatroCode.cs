/*
 * Codes expose a string Code, matched exactly by lookups, plus an argument count.
 */
namespace WelviZo.Interfaces
{
    public interface IZentatroCode
    {
        string Code { get; }
        int ArgumentCount { get; }
    }
}
