/*
 * A dictionary from one Type to another with no behaviour of its own. Every constructor passes its
 * arguments straight to Dictionary, so the capacity, comparer and copying rules are the base
 * class's.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace FennoNo.EasyConfig.Services
{
    public class ViewToModelMap : Dictionary<Type, Type>
    {
        public ViewToModelMap()
        {
        }

        public ViewToModelMap(int capacity) : base(capacity)
        {
        }

        public ViewToModelMap(IEqualityComparer<Type> comparer) : base(comparer)
        {
        }

        public ViewToModelMap(IDictionary<Type, Type> dictionary) : base(dictionary)
        {
        }

        public ViewToModelMap(int capacity, IEqualityComparer<Type> comparer) : base(capacity, comparer)
        {
        }

        public ViewToModelMap(IDictionary<Type, Type> dictionary, IEqualityComparer<Type> comparer) : base(dictionary, comparer)
        {
        }

        /// <summary>
        /// Lets the serialization infrastructure rebuild an instance from SerializationInfo.
        /// </summary>
        protected ViewToModelMap(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
