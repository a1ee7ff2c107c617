/*
 * Disposable generic source that returns its instances of T as a list.
 */
using System;
using System.Collections.Generic;

namespace Obrotro.Dmc.Vda.Command.Interface.Collectors
{
    public interface IWmiProvider<T> : IDisposable
    {
        List<T> GetInstances();
    }
}
