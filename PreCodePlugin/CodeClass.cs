/*
 * Pairs a display label with an attribute string that identifies the value: equality and hashing
 * read only the attribute and ignore case, ToString returns the label, and sorting orders by
 * attribute.
 */
using System;


namespace PreCodePlugin
{
    public class CodeClass : IComparable<CodeClass>, IComparable
    {
        private string _classAttribute = string.Empty;
        private string _classLabel = string.Empty;

        public CodeClass(string label, string attribute)
        {
            ClassLabel = label;
            ClassAttribute = attribute;
        }

        public string ClassAttribute
        {
            get
            {
                return _classAttribute;
            }
            set
            {
                _classAttribute = value;
            }
        }

        public string ClassLabel
        {
            get
            {
                return _classLabel;
            }
            set
            {
                _classLabel = value;
            }
        }
        public override string ToString()
        {
            return ClassLabel;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is CodeClass))
            {
                return false;
            }
            // The comparison is ordinal and ignores case, so "Key" and "KEY" are equal whatever
            // their labels are; GetHashCode uses the same comparer so that hashed collections
            // agree with this test.
            return ClassAttribute.Equals(((CodeClass)obj).ClassAttribute, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(ClassAttribute);
        }

        public int CompareTo(CodeClass other)
        {
            // string.CompareTo uses the current culture and is case-sensitive, so two instances
            // that Equals treats as equal, such as "a" and "A", can still compare as nonzero.
            return ClassAttribute.CompareTo(other.ClassAttribute);
        }

        public int CompareTo(object obj)
        {
            if (obj is CodeClass)
            {
                return CompareTo(obj as CodeClass);
            }
            // A null argument also reaches this throw, because the is-test is false for null.
            throw new ArgumentException("CompareTo expects type of CodeClass");
        }
    }
}
