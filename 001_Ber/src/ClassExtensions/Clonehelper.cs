using System;
using System.Collections;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Entitások másolásához: a kapcsolódó sorok betöltése és a másolat kapcsolatainak törlése,
    /// hogy egy másik contextbe felvehető legyen.
    /// </summary>
    static class Clonehelper
    {
        /// <summary> Betölti az entitás összes még be nem töltött kapcsolatát (referenciák és gyűjtemények). </summary>
        public static void LoadAllChild(this EntityObject entity)
        {
            if (entity.EntityState == System.Data.EntityState.Detached || entity.EntityState == System.Data.EntityState.Added) return;
            foreach (IRelatedEnd kapcsolat in ((IEntityWithRelationships)entity).RelationshipManager.GetAllRelatedEnds())
            {
                if (!kapcsolat.IsLoaded) kapcsolat.Load();
            }
        }

        /// <summary>
        /// Leválasztja az entitás referenciáin kapcsolt objektumokat (a kulcs mezők maradnak). gyerekekIs
        /// esetén a gyűjteményekben lévő gyerek entitások további referenciáit is (a szülőre mutatót kivéve).
        /// </summary>
        public static void ClearEntityReference(this EntityObject entity, bool gyerekekIs)
        {
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type tipus = property.PropertyType;
                if (!tipus.IsGenericType) continue;
                if (tipus.GetGenericTypeDefinition() == typeof(EntityReference<>))
                {
                    EntityReference referencia = (EntityReference)property.GetValue(entity, null);
                    if (referencia == null) continue;
                    PropertyInfo value = tipus.GetProperty("Value");
                    if (value.GetValue(referencia, null) != null) value.SetValue(referencia, null, null);
                }
                else if (gyerekekIs && tipus.GetGenericTypeDefinition() == typeof(EntityCollection<>))
                {
                    IEnumerable gyerekek = (IEnumerable)property.GetValue(entity, null);
                    if (gyerekek == null) continue;
                    foreach (EntityObject gyerek in gyerekek.Cast<EntityObject>().ToList())
                    {
                        GyerekReferenciakTorlese(gyerek, entity);
                    }
                }
            }
        }

        private static void GyerekReferenciakTorlese(EntityObject gyerek, EntityObject szulo)
        {
            foreach (PropertyInfo property in gyerek.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type tipus = property.PropertyType;
                if (!tipus.IsGenericType || tipus.GetGenericTypeDefinition() != typeof(EntityReference<>)) continue;
                EntityReference referencia = (EntityReference)property.GetValue(gyerek, null);
                if (referencia == null) continue;
                PropertyInfo value = tipus.GetProperty("Value");
                if (object.ReferenceEquals(value.GetValue(referencia, null), szulo)) continue;
                if (value.GetValue(referencia, null) != null) value.SetValue(referencia, null, null);
            }
        }
    }
}
