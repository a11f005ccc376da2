// Stand-in for the module system and main thread of the app that loads the module.
using System;

namespace EnCore
{
    public abstract class Module
    {
        public abstract void RegisterServices(ICompositionBatch batch);
    }

    public interface ICompositionBatch
    {
        void Register<T>(Func<T> factory);
    }

    public static class Dispatcher
    {
        // No UI loop here: the callback runs at once.
        public static void RunOnMainThread(Action action)
        {
            action();
        }
    }
}
