/*
 * Declares a single delegate type that takes one string argument.
 */
using System.Runtime.CompilerServices;

namespace railway.GUI
{
    public delegate void DelegateTTT(string s);
}
