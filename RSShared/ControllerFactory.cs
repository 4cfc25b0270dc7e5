/*
 * Keeps one registry from shared base classes and form interfaces to the concrete classes an
 * edition supplies. The edition maps each type with Init or InitForm first; New then builds a
 * fresh instance of the mapped class.
 */
using System;
using System.Collections.Generic;

namespace RSShared
{
    /// <summary>
    /// Maps the shared controller bases and form interfaces to this edition's classes.
    /// </summary>
    public static class ControllerFactory
    {
        private static readonly Dictionary<Type, Type> _types = new Dictionary<Type, Type>();

        public static void Init<TBase, TImpl>() where TImpl : TBase, new()
        {
            // Mapping the same base again replaces the earlier class.
            _types[typeof(TBase)] = typeof(TImpl);
        }

        public static void InitForm<TInterface, TImpl>() where TImpl : TInterface, new()
        {
            _types[typeof(TInterface)] = typeof(TImpl);
        }

        public static T New<T>()
        {
            Type impl;
            if (!_types.TryGetValue(typeof(T), out impl))
                throw new InvalidOperationException(string.Format("No class is mapped for {0}; ControllerFactory.Init must map it first.", typeof(T).Name));
            // A type that was never mapped throws above, and the new() constraint on both Init
            // methods lets this parameterless creation work.
            return (T)Activator.CreateInstance(impl);
        }
    }
}
