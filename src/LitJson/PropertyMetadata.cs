/*
 * Holds a reflected member, its Type, and whether that member is a field.
 */
using System;
using System.Reflection;

namespace LitJson {
    internal struct PropertyMetadata {
        public MemberInfo Info;
        public bool       IsField;
        public Type       Type;
    }
}
