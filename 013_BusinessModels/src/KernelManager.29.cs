using System;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
    }
}
