using System;

namespace DIIDHA
{
    /// <summary>
    /// Value types of formula variables as the int a formula file stores, which is the value of
    /// DIIDHATools.VariableValueType.
    /// </summary>
    public sealed class AdvancedCalculationSectionElementVariableTypes
    {
        /// <summary>
        /// The value type of a blend property, which has no mass, volume or mole basis.
        /// </summary>
        public int Value { get; } = (int)DIIDHATools.VariableValueType.Value;

        /// <summary>
        /// None for an int that is no value type.
        /// </summary>
        public static DIIDHATools.VariableValueType GetValueType(int valueType)
        {
            if (Enum.IsDefined(typeof(DIIDHATools.VariableValueType), valueType)) { return (DIIDHATools.VariableValueType)valueType; }

            return DIIDHATools.VariableValueType.None;
        }

        /// <summary>
        /// The display string, e.g. "Mass" or "Formula".
        /// </summary>
        public static string GetValueTypeString(int valueType)
        {
            return GetValueType(valueType).ToString();
        }
    }
}
