/*
 * Instance-style wrappers over System.Array.Exists and System.Array.Find, so callers can write
 * array.Find(predicate).
 */
namespace Sellerex.Extensions;

public static class ArrayExtensions
{
    public static bool Exists<T>(this T[] array, Predicate<T> match)
        => System.Array.Exists(array, match);

    public static T Find<T>(this T[] array, Predicate<T> match)
        => System.Array.Find(array, match);
}
