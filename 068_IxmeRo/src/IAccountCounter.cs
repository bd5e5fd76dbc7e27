/*
 * Pairs one count with its CounterKindType; IIxmeRo.GetCounter returns a list of these for one
 * account code.
 */
using IxmeRo.Common;

namespace IxmeRo
{
    public interface IAccountCounter
    {
        int GetCount();
        CounterKindType GetCounterKindType();
    }
}
