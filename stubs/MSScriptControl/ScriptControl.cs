// Stand-in for the MSScriptControl COM control (ScriptControl), which Linux lacks: it hands the
// evaluation of JScript expressions on to the JavaScript interpreter Jint.
using System;
using Jint;
using Jint.Native;

namespace MSScriptControl
{
    public class ScriptControl
    {
        /// <summary>The script language; Eval accepts only JScript.</summary>
        public string Language { get; set; } = "";

        /// <summary>Kept as set; the Jint engine reaches no .NET or COM objects in any case.</summary>
        public bool UseSafeSubset { get; set; }

        /// <summary>
        /// Evaluates the expression and returns its value: numbers as double, strings, booleans,
        /// null for undefined or null. A script error throws.
        /// </summary>
        public dynamic Eval(string expression)
        {
            if (!string.Equals(Language, "JScript", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Script language not supported: " + Language);
            JsValue value = new Engine().Evaluate(expression);
            if (value.IsNumber()) return value.AsNumber();
            if (value.IsString()) return value.AsString();
            if (value.IsBoolean()) return value.AsBoolean();
            if (value.IsUndefined() || value.IsNull()) return null;
            return value.ToObject();
        }
    }
}
