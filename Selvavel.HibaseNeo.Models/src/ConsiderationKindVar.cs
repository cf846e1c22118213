/*
 * Keeps one value per consideration kind (long, short, ultimate) in an array sized by the enum's
 * member count. Each value can be reached by kind or through a named property. Enumeration yields
 * Long, Short and Ultimate in that order, and Clone makes a deep copy by serialization.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class ConsiderationKindVar<type> : ICloneable, IEnumerable<type> where type : new()
    {
        public ConsiderationKindVar() 
        {
            // For value types the array already holds default values; reference types get new
            // instances so that Long, Short and Ultimate do not start null.
            if (!typeof(type).IsValueType)
            {
                // 参照型（class）のときはnewにする
                Long = new type();
                Short = new type();
                Ultimate = new type();
            }
        }
        public ConsiderationKindVar(type initLong, type initShort, type initUltimate)
        {
            Long = initLong;
            Short = initShort;
            Ultimate = initUltimate;
        }
        /// <summary>
        /// Long and short only; Ultimate gets a new default value.
        /// </summary>
        public ConsiderationKindVar(type initLong, type initShort) : this(initLong, initShort, new type())
        {
        }
        public type this[ConsiderationKind kind]
        {
            // The kind is cast straight to an array index, so a kind whose numeric value falls
            // outside the array throws IndexOutOfRangeException.
            get { return Value[(int)kind]; }
            set { Value[(int)kind] = value; }
        }
        public type Long
        {
            get { return Value[(int)ConsiderationKind.Long]; }
            set { Value[(int)ConsiderationKind.Long] = value; }
        }
        public type Short
        {
            get { return Value[(int)ConsiderationKind.Short]; }
            set { Value[(int)ConsiderationKind.Short] = value; }
        }
        public type Ultimate
        {
            get { return Value[(int)ConsiderationKind.Ultimate]; }
            set { Value[(int)ConsiderationKind.Ultimate] = value; }
        }
        public object Clone()
        {
            return this.DeepCopyBySerialize();
        }
        public IEnumerator<type> GetEnumerator()
        {
            yield return Long;
            yield return Short;
            yield return Ultimate;
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            yield return Long;
            yield return Short;
            yield return Ultimate;
        }

        /// <summary>
        /// The field initializer runs before any constructor body, so the array already exists when
        /// the constructors assign to it.
        /// </summary>
        private type[] Value = new type[Enum.GetNames(typeof(ConsiderationKind)).Length];
    }
}
