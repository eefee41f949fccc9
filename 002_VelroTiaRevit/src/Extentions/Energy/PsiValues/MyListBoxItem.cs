/*
 * A serializable pair of a key and a display string for list controls. ToString returns the
 * string, so a control shows it, while Equals compares only the keys.
 */
using System;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    [Serializable]
    public class MyListBoxItem
    {
        private object m_key;

        private string m_value;

        public object Key
        {
            get
            {
                return m_key;
            }
            set
            {
                m_key = value;
            }
        }

        public string Value
        {
            get
            {
                return m_value;
            }
            set
            {
                // A null is ignored and the old text is kept, so passing null to the two-argument
                // constructor leaves the placeholder text.
                if (value != null)
                {
                    m_value = value;
                }
            }
        }

        public MyListBoxItem()
        {
            m_key = "Key object";
            m_value = "Display value string";
        }

        /// <summary>
        /// Chaining to the parameterless constructor sets the placeholder values first; the
        /// arguments then replace them.
        /// </summary>
        public MyListBoxItem(object key, string value) : this()
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Value;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else if (obj is DBNull)
            {
                return false;
            }
            else if (obj is MyListBoxItem item)
            {
                // Two non-null keys match only when their runtime types are the same and Equals
                // agrees, so a boxed int 1 does not equal a long 1. Two null keys match; a single
                // null does not.
                if (item.Key != null && Key != null)
                {
                    if (item.Key.GetType() == Key.GetType())
                    {
                        return item.Key.Equals(Key);
                    }
                }
                else
                {
                    return item.Key == null && Key == null;
                }
            }

            return false;
        }
    }
}
