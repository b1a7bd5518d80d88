/*
 * Provides CategoriaProfesional lookups and writes, with every static call opening and disposing
 * its own context. The list excludes rows with IndBaja set and sorts by description. The id lookup
 * does not filter on IndBaja, so it can still return a category that the list hides. Updates and
 * deletes take a detached object and attach it before saving.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace GestorGastos.Data
{
    /// <summary>
    /// Clase que gestiona el acceso al gestor de gastos para la entidad Categoria Profesional
    /// </summary>
    public class CategoriaProfesionalDL
    {
        private GestorGastosBDEntities contexto;
        
        public CategoriaProfesionalDL()
        {
            contexto = new GestorGastosBDEntities();
        }

        // Obtener categorias
        public static List<CategoriaProfesional> GetCategorias()
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var categorias = contexto.CategoriaProfesionales
                    .Where(d => d.IndBaja == false)
                    .OrderBy(d => d.DescCategoriaProfesional);

                return categorias.ToList();
            }
        }

        // Obtener categoria por id
        public static CategoriaProfesional GetCategoria(int idCategoria)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var categoria = contexto.CategoriaProfesionales
                    .Where(d => d.IdCategoriaProfesional == idCategoria);

                // Count and then First means two queries; an unknown id yields null.
                return (categoria.Count() > 0) ? categoria.First() : null;
            }
        }

        // Actualizar category 
        public static void UpdateCategoria(CategoriaProfesional categoria)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.CategoriaProfesionales.Attach(categoria);
                // Setting the state to Modified marks every scalar property as changed, so the
                // UPDATE writes all columns from the passed object. A property left unset is
                // written as whatever value it currently holds, not skipped.
                contexto.Entry(categoria).State = EntityState.Modified;
                contexto.SaveChanges();
            }
        }

        // Añadir categoria
        public static void AddCategoria(CategoriaProfesional categoria)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.CategoriaProfesionales.Add(categoria);
                contexto.SaveChanges();
            }
        }

        // Eliminar categoria
        public static void RemoveCategoria(CategoriaProfesional categoria)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.CategoriaProfesionales.Attach(categoria);
                // Remove works only on a tracked entity, which is why the object is attached on
                // the line above.
                contexto.CategoriaProfesionales.Remove(categoria);
                contexto.SaveChanges();
            }
        }
    }
}
