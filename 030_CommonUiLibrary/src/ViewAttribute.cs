/*
 * Attribute carrying a single Type, set once through its constructor.
 */
using System;

namespace CommonUiLibrary;

public class ViewAttribute : Attribute
{
    public ViewAttribute(Type type)
    {
        Type = type;
    }

    public Type Type { get; }
}
