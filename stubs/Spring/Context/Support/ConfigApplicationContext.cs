// Stand-in for Spring.NET's XML object container (Spring.NET is served by no registry here). It reads
// <object id type singleton> definitions with <property name value|ref> or a nested <object>, <list>,
// <name-values> or <dictionary>; creates every singleton at start and a new prototype on each request;
// and sets properties by reflection, non-public ones too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Spring.Context.Support
{
    public class ConfigApplicationContext : IApplicationContext
    {
        private const BindingFlags PropertyFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private readonly Dictionary<string, XmlElement> definitions = new Dictionary<string, XmlElement>();
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, object> singletons = new Dictionary<string, object>();
        private readonly HashSet<string> inCreation = new HashSet<string>();

        public ConfigApplicationContext(XmlElement objects)
        {
            foreach (XmlElement element in objects.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "object"))
            {
                string id = element.GetAttribute("id");
                definitions[id] = element;
                names.Add(id);
            }
        }

        public void CreateSingletons()
        {
            foreach (string name in names.Where(n => IsSingleton(definitions[n])))
            {
                GetRawObject(name);
            }
        }

        public object GetObject(string name)
        {
            bool factoryItself = name.StartsWith("&");
            object raw = GetRawObject(factoryItself ? name.Substring(1) : name);
            IFactoryObject factory = raw as IFactoryObject;
            return factory != null && !factoryItself ? factory.GetObject() : raw;
        }

        public IDictionary GetObjectsOfType(Type type)
        {
            Hashtable result = new Hashtable();
            foreach (string name in names)
            {
                Type objectType = ResolveType(definitions[name].GetAttribute("type"));
                if (type.IsAssignableFrom(objectType))
                {
                    string key = typeof(IFactoryObject).IsAssignableFrom(objectType) ? "&" + name : name;
                    result[key] = GetRawObject(name);
                }
            }
            return result;
        }

        private static bool IsSingleton(XmlElement definition)
        {
            return definition.GetAttribute("singleton") != "false";
        }

        private object GetRawObject(string name)
        {
            XmlElement definition;
            if (!definitions.TryGetValue(name, out definition))
            {
                // An unknown name throws ArgumentException in this stub. Spring.NET throws its
                // NoSuchObjectDefinitionException instead.
                throw new ArgumentException("No object named '" + name + "' is defined.", "name");
            }
            if (!IsSingleton(definition))
            {
                return Create(definition);
            }
            object instance;
            if (!singletons.TryGetValue(name, out instance))
            {
                if (!inCreation.Add(name))
                {
                    // Any singleton that reaches itself through its references throws here.
                    // Spring.NET can resolve such circular references between singletons set
                    // through properties by handing out an early reference.
                    throw new InvalidOperationException("Object '" + name + "' refers to itself while being created.");
                }
                instance = Create(definition);
                singletons[name] = instance;
                inCreation.Remove(name);
            }
            return instance;
        }

        private object Create(XmlElement definition)
        {
            Type type = ResolveType(definition.GetAttribute("type"));
            object instance = Activator.CreateInstance(type, true);
            foreach (XmlElement property in definition.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "property"))
            {
                string propertyName = property.GetAttribute("name");
                PropertyInfo info = FindProperty(type, propertyName);
                if (info == null)
                {
                    throw new InvalidOperationException("Type " + type.FullName + " has no property " + propertyName + ".");
                }
                info.SetValue(instance, Convert(PropertyValue(property), info.PropertyType), null);
            }
            return instance;
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type current = type; current != null; current = current.BaseType)
            {
                PropertyInfo info = current.GetProperty(name, PropertyFlags | BindingFlags.DeclaredOnly);
                if (info != null && info.CanWrite)
                {
                    return info;
                }
            }
            return null;
        }

        private object PropertyValue(XmlElement property)
        {
            if (property.HasAttribute("value"))
            {
                return property.GetAttribute("value");
            }
            if (property.HasAttribute("ref"))
            {
                return GetObject(property.GetAttribute("ref"));
            }
            XmlElement content = property.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            return content == null ? property.InnerText : ElementValue(content);
        }

        private object ElementValue(XmlElement element)
        {
            switch (element.LocalName)
            {
                case "value":
                    return element.InnerText;
                case "ref":
                    return GetObject(element.GetAttribute("object"));
                case "object":
                    return element.HasAttribute("id") && definitions.ContainsKey(element.GetAttribute("id")) && IsSingleton(element)
                        ? GetObject(element.GetAttribute("id"))
                        : Create(element);
                case "list":
                    return element.ChildNodes.OfType<XmlElement>().Select(ElementValue).ToList();
                case "name-values":
                case "dictionary":
                    Hashtable table = new Hashtable();
                    foreach (XmlElement entry in element.ChildNodes.OfType<XmlElement>())
                    {
                        string key = entry.HasAttribute("key") ? entry.GetAttribute("key") : entry.GetAttribute("name");
                        table[key] = entry.HasAttribute("value") ? entry.GetAttribute("value") : entry.InnerText;
                    }
                    return table;
                default:
                    // Spring.NET reads other elements, such as <null/>, <set> or <idref>. This
                    // stub throws on them.
                    throw new InvalidOperationException("Unknown element <" + element.LocalName + ">.");
            }
        }

        private static object Convert(object value, Type target)
        {
            if (value == null || target.IsInstanceOfType(value))
            {
                return value;
            }
            List<object> items = value as List<object>;
            if (items != null)
            {
                Type elementType = target.IsArray ? target.GetElementType()
                    : target.IsGenericType ? target.GetGenericArguments()[0] : typeof(object);
                IList list = target.IsArray ? (IList)Array.CreateInstance(elementType, items.Count)
                    : (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
                for (int i = 0; i < items.Count; i++)
                {
                    object item = Convert(items[i], elementType);
                    if (target.IsArray) list[i] = item; else list.Add(item);
                }
                return list;
            }
            string text = value as string;
            if (text != null)
            {
                return TypeDescriptor.GetConverter(target).ConvertFromInvariantString(text);
            }
            throw new InvalidOperationException("Cannot set a " + value.GetType().FullName + " where a " + target.FullName + " is expected.");
        }

        private static Type ResolveType(string name)
        {
            Type type = Type.GetType(name, false);
            if (type == null)
            {
                throw new TypeLoadException("Cannot load type '" + name + "'.");
            }
            return type;
        }
    }
}
