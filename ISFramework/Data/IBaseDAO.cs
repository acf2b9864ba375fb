using System.Collections;
using System.Collections.Generic;
using ISFramework.Data.Common;

namespace ISFramework.Data
{
    /// <summary>Data access for one entity type, without its type: what the controls and controllers use.</summary>
    public interface IBaseDAO
    {
        /// <summary>The objects matching the criteria (null or empty: all), in the criteria's order, else by key.</summary>
        IList LoadObjects(CriteriaParameters criteria);

        /// <summary>The object with that key, or null.</summary>
        object LoadObjectByKey(object key);

        /// <summary>Stores the object and returns the stored instance.</summary>
        object SaveObject(object entity);

        void DeleteObject(object entity);
    }

    /// <summary>Typed data access for entities of type T with keys of type TKey.</summary>
    public interface IBaseDAO<T, TKey> : IBaseDAO where T : class
    {
        IList<T> LoadAll();

        /// <summary>The entity with that key, or null when there is none.</summary>
        T LoadByKey(TKey key);

        IList<T> LoadFilter(CriteriaParameters criteria);

        void SaveOrUpdate(T entity);

        /// <summary>Saves the entity and returns the stored instance read back with its collections.</summary>
        T SaveOrUpdateAndReload(T entity);

        /// <summary>Deletes the entity; throws when a row still refers to it.</summary>
        void Delete(T entity);
    }

    /// <summary>Creates the rows (code lists, users) that the program expects to find, each only when missing.</summary>
    public interface IPrefabricates
    {
        void CreatePrefabricates();
    }
}
