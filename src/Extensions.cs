/*
 * Reflection helpers that work on any object. ApplyDefaultValues and ResetDefaultValues each build
 * one chained delegate per runtime type the first time that type is seen, store it in their own
 * static dictionary, and reuse it on later calls. ApplyCurrentValues copies matching properties
 * from one object onto another. CheckForDifferences returns the names of the properties of T whose
 * values differ between two instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
public static class Extensions
{
    /// <summary>
    /// Per-type caches of compiled initializers, one for ApplyDefaultValues and one for
    /// ResetDefaultValues. The plain Dictionaries have no locking, so concurrent first calls
    /// can collide on Add.
    /// </summary>
    private static Dictionary<Type, Action<Object>> _typesInitializers = new Dictionary<Type, Action<Object>>();
    private static Dictionary<Type, Action<Object>> _typesResetters = new Dictionary<Type, Action<Object>>();

    /// <summary>
    /// The chain starts as a no-op so that += can append to it. Each writable public property that
    /// has a DefaultValueAttribute adds a compiled lambda, which casts the object to its runtime
    /// type and calls the property's setter. A null _this throws at the first GetType call.
    /// </summary>
    public static void ApplyDefaultValues(this Object _this)
    {
        Action<Object> d;
        if (!_typesInitializers.TryGetValue(_this.GetType(), out d))
        {
            d = o => { };
            var instance = Expression.Parameter(typeof(Object), "this");
            foreach (PropertyInfo pi in _this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!pi.CanWrite)
                {
                    continue;
                }
                Expression defaultValueExpression;
                var attribs = pi.GetCustomAttributes(typeof(DefaultValueAttribute), false) as DefaultValueAttribute[];
                if (attribs == null || attribs.Length == 0 || attribs[0] == null)
                {
                    continue;
                }
                // Expression.Convert turns the attribute's object constant into the property type.
                // It throws InvalidOperationException when no conversion exists between the two
                // types, and then nothing is cached for the type.
                defaultValueExpression = Expression.Convert(Expression.Constant(attribs[0].Value), pi.PropertyType);
                if (defaultValueExpression == null) continue;
                var lambda = Expression.Lambda<Action<Object>>(Expression.Call(Expression.TypeAs(instance, _this.GetType()), pi.GetSetMethod(), defaultValueExpression), instance);
                d += lambda.Compile();
            }
            _typesInitializers.Add(_this.GetType(), d);
        }
        d(_this);
    }

    /// <summary>
    /// Resets each property that TypeDescriptor says can be reset. Its delegates are cached per
    /// type apart from those of ApplyDefaultValues.
    /// </summary>
    public static void ResetDefaultValues(this Object _this)
    {
        Action<Object> d;
        if (!_typesResetters.TryGetValue(_this.GetType(), out d))
        {
            d = o => { };
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(_this))
            {
                // Each lambda captures its own PropertyDescriptor. The property list comes from
                // the first instance of the type, and later instances of that type reuse it.
                // CanResetValue is checked on every call, so the result depends on the object's
                // current values.
                d += o => { if (property.CanResetValue(o)) property.ResetValue(o); };
            }
            _typesResetters.Add(_this.GetType(), d);
        }
        d(_this);
    }

    /// <summary>
    /// Every writable target property whose name is not excluded takes the value of the readable
    /// source property with the same name. The two objects may be of different types. If either one
    /// is null, default(T) is returned and nothing is copied.
    /// </summary>
    public static T ApplyCurrentValues<T>(this Object source, T target, params String[] excludedProperties)
    {
        if (source == null || target == null) return default(T);
        List<PropertyInfo> sourceProperties = (source.GetType().GetProperties() ?? new PropertyInfo[0]).Where(x => x.CanRead).ToList();
        List<PropertyInfo> targetProperties = (target.GetType().GetProperties() ?? new PropertyInfo[0]).Where(x => x.CanWrite).ToList();

        if (targetProperties.Any())
        {
            foreach (PropertyInfo tProperty in targetProperties)
            {
                if (!excludedProperties.Any(x => x == tProperty.Name))
                {

                    // SingleOrDefault throws InvalidOperationException when more than one readable
                    // source property carries the same name.
                    PropertyInfo sourceProperty = sourceProperties.SingleOrDefault(x => x.Name == tProperty.Name);

                    //check if the property types are the same, firstly to improve performance and secondly to prevent casting errors
                    if (sourceProperty != null && tProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                    {
                        object value = sourceProperty.GetValue(source, null);
                        tProperty.SetValue(target, value, null);
                    }
                }
            }
        }
        return target;
    }

    /// <summary>
    /// The properties are read from typeof(T), not from the runtime type, so properties declared
    /// only on a derived class are never compared. Excluded names must match exactly, including
    /// case. If either argument is null, the result is an empty array.
    /// </summary>
    public static String[] CheckForDifferences<T>(this T source, T target, params String[] excludedProperties)
    {
        if (source == null || target == null) return new string[0];

        var diffs = new List<string>();

        //let's asume typeof(T) is going to be faster in case that the source is derivated from T
        List<PropertyInfo> properties = (typeof(T).GetProperties() ?? new PropertyInfo[0]).Where(x => x.CanRead).ToList();
        if (properties.Any())
        {
            foreach (PropertyInfo property in properties)
            {
                if (!excludedProperties.Any(x => x == property.Name))
                {

                    Object sourceValue = property.GetValue(source, null);
                    Object targetValue = property.GetValue(target, null);

                    // Object.Equals treats two nulls as equal and a single null as a difference.
                    // Boxed values compare by their own Equals, so two boxed 5s are equal, while
                    // reference types that do not override Equals compare by identity.
                    if (!Object.Equals(sourceValue, targetValue))
                    {
                        diffs.Add(property.Name);
                    }
                }
            }
        }
        return diffs.ToArray();
    }
}
}
