using System;

/// <summary>
/// Attribute to annotate static functions that will be called from native plugins.
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="type">Type.</param>
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
