using System;
using System.Text.RegularExpressions;

namespace TraceabilityProduct.Froms
{
    /// <summary>
    /// The views type through this SendKeys. Mono's SendKeys refuses a whole string holding the
    /// braced brackets, parentheses or braces that .NET takes ({[} {]} {(} {)} {{} {}}) and cannot
    /// type those keys, so under Mono they are dropped and the rest is typed.
    /// </summary>
    internal static class SendKeys
    {
        private static readonly bool on_mono = Type.GetType("Mono.Runtime") != null;

        public static void SendWait(string keys)
        {
            System.Windows.Forms.SendKeys.SendWait(on_mono ? Regex.Replace(keys, @"\{[\[\](){}]\}", "") : keys);
        }
    }
}
