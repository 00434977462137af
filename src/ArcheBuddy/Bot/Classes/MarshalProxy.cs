/*
 * The base of every record handed to plugins. Records pass by reference, so a plugin in another
 * application domain reads the host's copy.
 */
using System;

namespace ArcheBuddy.Bot.Classes
{
    public abstract class MarshalProxy : MarshalByRefObject
    {
    }
}
