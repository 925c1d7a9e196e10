/*
 * Timer contract where SetTime takes a period in milliseconds and subscribers listen on Elapsed.
 */
using System;

namespace Lagartas.Mobile.Interfaces
{
    public interface ITimer
    {
        event EventHandler Elapsed;
        void SetTime(int milliseconds);
    }
}
