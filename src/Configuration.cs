using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace PKCS11.Configuration
{
    /// <summary>
    /// Класс настроек Pkcs11.
    /// </summary>
    public partial class Pkcs11Config
    {
        /// <summary>
        /// This empty public constructor keeps a parameterless constructor available when others
        /// are added.
        /// </summary>
        public Pkcs11Config()
        {
        }
    }

    /// <summary>
    /// Класс атрибутов объекта интерфейса.
    /// </summary>
    [CollectionDataContract(ItemName = "TypeAttributes")]
    public class TypeAttributes : Dictionary<UInt64, ClassAttributes>
    {
        /// <summary>
        /// A collection data contract needs a public parameterless constructor, so keep this one.
        /// Each key is a UInt64 mapping to the ClassAttributes for that key, and duplicate keys are
        /// rejected as in any Dictionary.
        /// </summary>
        public TypeAttributes()
        { }
    }

    /// <summary>
    /// Класс типов атрибутов класса объекта.
    /// </summary>
    [CollectionDataContract(ItemName = "ClassAttributes")]
    public class ClassAttributes : Dictionary<UInt64, AttributeType>
    {
    }

    /// <summary>
    /// Перечисление типов атрибутов.
    /// </summary>
    public enum AttributeType
    {
        /// <summary>
        /// Тип "Ulong".
        /// </summary>
        [EnumMember]
        ULong,
        /// <summary>
        /// Тип "Bool".
        /// </summary>
        [EnumMember]
        Bool,
        /// <summary>
        /// Тип "String".
        /// </summary>
        [EnumMember]
        String,
        /// <summary>
        /// Тип "ByteArray".
        /// </summary>
        [EnumMember]
        ByteArray,
        /// <summary>
        /// Тип "DateTime".
        /// </summary>
        [EnumMember]
        DateTime,
        /// <summary>
        /// Тип "Attributes".
        /// </summary>
        [EnumMember]
        AttributeArray,
        /// <summary>
        /// Тип "ULongArray".
        /// </summary>
        [EnumMember]
        ULongArray,
        /// <summary>
        /// Тип "MechanismArray".
        /// </summary>
        [EnumMember]
        MechanismArray
    }

    /// <summary>
    /// Значения элементов DN в сертификате.
    /// </summary>
    public enum DnEntryValueType
    {
        /// <summary>
        /// The numbers are set explicitly, so reordering or inserting members does not change the
        /// value stored for an existing encoding. New encodings should take unused numbers.
        /// </summary>
        TeletexString = 0,
        PrintableString = 1,
        UniversalString = 2,
        Utf8String = 3,
        BmpString = 4
    }

}
