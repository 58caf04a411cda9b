/*
 * Registers MainDialer as what the Ninject kernel returns whenever an IDialerView is requested.
 */
using System;
using Common.DI;
using Dialer.Views;
using CommonUI.Interfaces;
using Timer = System.Timers.Timer;

namespace Dialer
{
    public class Activator : ModuleBase
    {
        public override void Load()
        {
            Bind<IDialerView>().To<MainDialer>();
        }
    }
}
