/*
 * Reads and writes one formula XML file field by field. Every property and static accessor calls
 * Load for the whole document and then Owner to find the element that holds the field: the root,
 * or a Variable slot picked by its Number attribute. A write saves the whole file at once. Only
 * the path is kept between calls, so two instances on one path see each other's writes. A write to
 * a missing file creates that file with a fresh root.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DIIDHA
{
    /// <summary>
    /// One formula file, an XML document:
    /// &lt;Formula&gt;&lt;FormulaName/&gt;&lt;NumVariables/&gt;&lt;Expression/&gt;
    /// &lt;Variable Number="1"&gt;&lt;Name/&gt;&lt;ValueType/&gt;&lt;Element/&gt;&lt;/Variable&gt;…&lt;/Formula&gt;.
    /// Every getter reads the file and every setter writes it at once; a missing or empty file
    /// reads as an empty formula. formulaCode is the path of the file.
    /// </summary>
    public sealed class DIIDHAFormula
    {
        /// <summary>
        /// These names are the file format: after a rename, files written before it read as empty.
        /// </summary>
        private const string RootElement = "Formula";
        private const string VariableElement = "Variable";
        private const string NumberAttribute = "Number";

        private readonly string mFormulaCode;

        public DIIDHAFormula(string formulaCode)
        {
            mFormulaCode = formulaCode;
        }

        #region Properties
        public string FormulaName { get => ReadValue(mFormulaCode, null, "FormulaName"); set => WriteValue(mFormulaCode, null, "FormulaName", value); }

        /// <summary>
        /// Stored as text and not checked against the number of Variable slots; a missing or
        /// non-integer value reads as 0.
        /// </summary>
        public int NumVariables { get => ToInt(ReadValue(mFormulaCode, null, "NumVariables")); set => WriteValue(mFormulaCode, null, "NumVariables", value.ToString()); }

        public string Expression { get => ReadValue(mFormulaCode, null, "Expression"); set => WriteValue(mFormulaCode, null, "Expression", value); }
        #endregion

        #region Variables
        public static string GetFormulaVariableName(string formulaCode, int index) { return ReadValue(formulaCode, index, "Name"); }

        /// <summary>
        /// A missing or unparsable value type reads as 0, which GetValueType maps to Mass, not
        /// None.
        /// </summary>
        public static int GetFormulaVariableValueType(string formulaCode, int index) { return ToInt(ReadValue(formulaCode, index, "ValueType")); }

        public static string GetFormulaVariableElementType(string formulaCode, int index) { return ReadValue(formulaCode, index, "Element"); }

        public static void SetFormulaVariableName(string formulaCode, int index, string name) { WriteValue(formulaCode, index, "Name", name); }

        /// <summary>
        /// The string is written as given; nothing checks that it is an int.
        /// </summary>
        public static void SetFormulaVariableValueType(string formulaCode, int index, string valueType) { WriteValue(formulaCode, index, "ValueType", valueType); }

        public static void SetFormulaVariableElementType(string formulaCode, int index, string element) { WriteValue(formulaCode, index, "Element", element); }

        /// <summary>
        /// Removes every variable slot; name, count and expression stay.
        /// </summary>
        public static void ClearFormulaDefinedVariables(string formulaCode)
        {
            // On a missing or empty file this saves a file that holds only an empty root.
            XDocument doc = Load(formulaCode);

            doc.Root.Elements(VariableElement).Remove();
            doc.Save(formulaCode);
        }
        #endregion

        #region Helpers
        private static XDocument Load(string formulaCode)
        {
            // XDocument.Load throws on a zero-length file, so that case gets a fresh document, as
            // a missing file does.
            if (File.Exists(formulaCode) == false || new FileInfo(formulaCode).Length == 0) { return new XDocument(new XElement(RootElement)); }

            return XDocument.Load(formulaCode);
        }

        /// <summary>
        /// index null is the formula itself, otherwise the 1-based variable slot.
        /// </summary>
        private static XElement Owner(XDocument doc, int? index, bool create)
        {
            if (index == null) { return doc.Root; }

            // The Number text must equal index.ToString(): Number="1" matches 1, but "01" does
            // not. With duplicate slots, the first one wins.
            XElement slot = doc.Root.Elements(VariableElement).FirstOrDefault(e => (string)e.Attribute(NumberAttribute) == index.ToString());

            if (slot == null && create)
            {
                // A new slot goes after all the others, so slots are kept in the order they were
                // made, not in number order.
                slot = new XElement(VariableElement, new XAttribute(NumberAttribute, index));
                doc.Root.Add(slot);
            }

            return slot;
        }

        private static string ReadValue(string formulaCode, int? index, string name)
        {
            XElement owner = Owner(Load(formulaCode), index, false);

            // A missing slot or element reads as "", never as null.
            return (owner == null ? null : (string)owner.Element(name)) ?? String.Empty;
        }

        private static void WriteValue(string formulaCode, int? index, string name, string value)
        {
            XDocument doc = Load(formulaCode);

            // Writing "" in place of null keeps the element with empty content; SetElementValue
            // with null would remove it.
            Owner(doc, index, true).SetElementValue(name, value ?? String.Empty);
            doc.Save(formulaCode);
        }

        private static int ToInt(string text)
        {
            int value;

            return Int32.TryParse(text, out value) ? value : 0;
        }
        #endregion
    }
}
