// Stand-in for Telerik OpenAccess (not available here): the enhancer's runtime types that the
// woven entity code (FluentModel/*.2.cs) names. The stand-in never attaches a StateManager, so
// every woven accessor reads and writes its own field; these types only have to exist.
using System;
using System.Reflection;

namespace Telerik.OpenAccess
{
    public interface IObjectId { }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable { }

    public interface StateManager
    {
        bool IsLoaded(object pc, int field);
        T GetField<T>(object pc, int field, T current);
        void SetField<T>(object pc, int field, T current, T value);
        object GetObjectField(object pc, int field, object current);
        void SetObjectField(object pc, int field, object current, object value);
        string GetStringField(object pc, int field, string current);
        void SetStringField(object pc, int field, string current, string value);
        T ReplacingField<T>(object pc, int field);
        object ReplacingObjectField(object pc, int field);
        string ReplacingStringField(object pc, int field);
        void ProvidedField<T>(object pc, int field, T value);
        void ProvidedObjectField(object pc, int field, object value);
        void ProvidedStringField(object pc, int field, string value);
        StateManager ReplacingStateManager(object pc, StateManager stateManager);
        short ReplacingFlags(object pc);
        void PreSerialize(object pc);
        bool IsPersistent(object pc);
        bool IsTransactional(object pc);
        bool IsNew(object pc);
        bool IsDirty(object pc, string fieldName);
        bool IsDeleted(object pc);
        void MakeDirty(object pc, string fieldName);
        IPersistenceManager GetPersistenceManager(object pc);
        IObjectId GetObjectId(object pc);
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class IntIdentity : IObjectId
    {
        private readonly Type type;
        private readonly int key;
        public IntIdentity(Type type, int key) { this.type = type; this.key = key; }
        public IntIdentity(Type type, string key) : this(type, int.Parse(key)) { }
        public int getKey() { return key; }
    }
}

namespace Telerik.OpenAccess.RT
{
    public static class PersistentClassesRegistry
    {
        public delegate SPI.dataobjects.PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool fieldDataMember, bool fieldPersistent, bool fieldLazyLoad, string fieldFieldAlias) { }
        }

        /// <summary>
        /// An empty body in this stub: the field table and factory passed by the woven code are
        /// dropped and the model is built from the fluent mapping, unlike OpenAccess, whose
        /// registry keeps them for its runtime.
        /// </summary>
        public static void RegisterType(Type type, Type oidType, RegistryFieldInfo[] fields, Type baseType, CreateInstance createInstance) { }
    }
}
