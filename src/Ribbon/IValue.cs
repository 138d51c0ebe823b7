/*
 * Minimal contract exposing one read-only Value typed as object, so callers must cast it to use
 * it.
 */
namespace EvnoTec.ZaldeLix.Ribbon;

public interface IValue
{
    object Value { get; }
}
