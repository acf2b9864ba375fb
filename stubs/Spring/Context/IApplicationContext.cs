// Stand-in for Spring.NET's application context interface (Spring.NET is served by no registry here):
// only the members that the program and its data access call.
using System;
using System.Collections;

namespace Spring.Context
{
    public interface IApplicationContext
    {
        /// <summary>The object named so; "&amp;name" gives a factory object itself instead of its product.</summary>
        object GetObject(string name);

        /// <summary>Object name to object for every definition whose type is assignable to the given type.</summary>
        IDictionary GetObjectsOfType(Type type);
    }

    /// <summary>An object that makes the object the container hands out under its name.</summary>
    public interface IFactoryObject
    {
        object GetObject();
    }
}
