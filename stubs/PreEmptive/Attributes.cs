// Stand-in for the obfuscator's marker attributes (namespace PreEmptive.Attributes): the obfuscator
// that reads them is not here, so they only mark code and do nothing.
using System;

namespace PreEmptive.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SkipAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ExcludeFromObfuscationAttribute : Attribute { }
}
