/*
 * Declares an EventArgs subclass that adds no members.
 */
using System;

namespace RendaTo
{
    public class SerialErrorEventArgs : EventArgs
    {
    }
}
