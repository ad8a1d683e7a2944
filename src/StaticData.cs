/*
 * Defines three attributes: two empty markers, and ArrayLengthAttributes, whose Length can be set
 * only through its constructor.
 */
using System;

public sealed class PreLoadAttributes : Attribute
{
}

public sealed class KeyPropAttributes : Attribute
{
}

public sealed class ArrayLengthAttributes : Attribute
{
    public ArrayLengthAttributes(int length)
    {
        Length = length;
    }

    public int Length { get; private set; }
}
