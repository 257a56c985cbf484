using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace FingerRecognizeUpDown.My
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    internal sealed partial class InternalXmlHelper
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private InternalXmlHelper()
        {
        }

        public static string get_Value(IEnumerable<XElement> source)
        {
            foreach (var x in source)
            {
                return x.Value;
            }

            return default;
        }

        public static void set_Value(IEnumerable<XElement> source, string value)
        {
            foreach (var x in source)
            {
                x.Value = value;
                break;
            }
        }

        public static string get_AttributeValue(IEnumerable<XElement> source, XName name)
        {
            foreach (var x in source)
            {
                return (string)x.Attribute(name);
            }

            return default;
        }

        public static void set_AttributeValue(IEnumerable<XElement> source, XName name, string value)
        {
            foreach (var x in source)
            {
                x.SetAttributeValue(name, value);
                break;
            }
        }

        public static string get_AttributeValue(XElement source, XName name)
        {
            return (string)source.Attribute(name);
        }

        public static void set_AttributeValue(XElement source, XName name, string value)
        {
            source.SetAttributeValue(name, value);
        }

        /// <summary>
        /// Create an attribute if the value is not Nothing.
        /// </summary>
        /// <param name="name">Name of the attribute is created</param>
        /// <param name="value">Value of the attribute is created</param>
        /// <returns>The attribute created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XAttribute CreateAttribute(XName name, object value)
        {
            if (value is null)
            {
                return null;
            }
            else
            {
                return new XAttribute(name, RuntimeHelpers.GetObjectValue(value));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XAttribute CreateNamespaceAttribute(XName name, XNamespace ns)
        {
            var xa = new XAttribute(name, ns.NamespaceName);
            xa.AddAnnotation(ns);
            return xa;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes, object obj)
        {
            if (obj != null)
            {
                if (obj is XElement)
                {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, (XElement)obj);
                }

                if (obj is IEnumerable)
                {
                    return RemoveNamespaceAttributes(inScopePrefixes, inScopeNs, attributes, (IEnumerable)obj);
                }
            }

            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XElement RemoveNamespaceAttributes(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes, XElement e)
        {
            if (e != null)
            {
                var a = e.FirstAttribute;
                while (a != null)
                {
                    var an = a.NextAttribute;
                    if (a.IsNamespaceDeclaration)
                    {
                        XNamespace ns = a.Annotation<XNamespace>();
                        string aName = a.Name.LocalName;
                        if (!(ns is null))
                        {
                            if (inScopePrefixes != null && inScopeNs != null)
                            {
                                int stop = unchecked(inScopePrefixes.Length - 1);
                                for (int i = 0, loopTo = stop; i <= loopTo; i++)
                                {
                                    string pre = inScopePrefixes[i];
                                    var inScopeNS = inScopeNs[i];
                                    if (aName.Equals(pre))
                                    {
                                        if (ns == inScopeNS)
                                            a.Remove();
                                        a = null;
                                        break;
                                    }
                                }
                            }

                            if (a != null)
                            {
                                if (attributes != null)
                                {
                                    int stop = unchecked(attributes.Count - 1);
                                    for (int i = 0, loopTo1 = stop; i <= loopTo1; i++)
                                    {
                                        var att = attributes[i];
                                        string aName1 = att.Name.LocalName;
                                        var att1 = att.Annotation<XNamespace>();
                                        if (!(att1 is null))
                                        {
                                            if (aName.Equals(aName1))
                                            {
                                                if (ns == att1)
                                                    a.Remove();
                                                a = null;
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (a != null)
                                {
                                    a.Remove();
                                    attributes.Add(a);
                                }
                            }
                        }
                    }

                    a = an;
                }
            }

            return e;
        }


        /// <summary>
        /// Helper class to wrap arguments needed for LINQ-to-XML value transformation
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        private sealed class RemoveNamespaceAttributesClosure
        {
            private readonly string[] m_inScopePrefixes;
            private readonly XNamespace[] m_inScopeNs;
            private readonly List<XAttribute> m_attributes;

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(string[] inScopePrefixes, XNamespace[] inScopeNs, List<XAttribute> attributes)
            {
                m_inScopePrefixes = inScopePrefixes;
                m_inScopeNs = inScopeNs;
                m_attributes = attributes;
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal XElement ProcessXElement(XElement elem)
            {
                return RemoveNamespaceAttributes(m_inScopePrefixes, m_inScopeNs, m_attributes, elem);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal object ProcessObject(object obj)
            {
                if (obj is XElement)
                {
                    return RemoveNamespaceAttributes(m_inScopePrefixes, m_inScopeNs, m_attributes, (XElement)obj);
                }

                return obj;
            }
        }
    }
}
