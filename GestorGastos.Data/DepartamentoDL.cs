/*
 * Gives static access to Departamento rows: a list of active departments ordered by
 * DescDepartamento, a lookup by id, and add, update and delete. Every method creates its own
 * context inside a using block, so calls are independent and a loaded department is detached once
 * returned. That is why the update and delete paths attach the object again before saving.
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
    /// Clase que gestiona el acceso al gestor de gastos para la entidad Departamento
    /// </summary>
    public class DepartamentoDL
    {
        private GestorGastosBDEntities contexto;

        public DepartamentoDL()
        {
            contexto = new GestorGastosBDEntities();
        }

        /// <summary>
        /// Obtener lista de departamentos
        /// </summary>
        public static List<Departamento> GetDepartamentos()
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var departamento = contexto.Departamentos
                    .Where(d => d.IndBaja == false)
                    .OrderBy(d => d.DescDepartamento);

                // Only rows with IndBaja false appear. An empty table, or one where every row is
                // marked, gives an empty list, not null.
                return departamento.ToList();
            }
            
        }

        /// <summary>
        /// Obtener el departamento
        /// </summary>
        public static Departamento GetDepartamento(int idDepartamento)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var departamento = contexto.Departamentos
                    .Where(d => d.IdDepartamento == idDepartamento);

                // Returns null for an id with no row, and callers must check for that before use.
                return (departamento.Count() > 0) ? departamento.First() : null;
            }
        }

        /// <summary>
        /// Actualizar departamento info
        /// </summary>
        public static void UpdateDepartamento(Departamento departamento)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.Departamentos.Attach(departamento);
                // Without this line, Attach alone leaves the entity Unchanged and SaveChanges
                // would send no UPDATE.
                contexto.Entry(departamento).State = EntityState.Modified;
                contexto.SaveChanges();
            }
        }

        /// <summary>
        /// Añadir departamento
        /// </summary>
        public static void AddDepartamento(Departamento departamento)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.Departamentos.Add(departamento);
                contexto.SaveChanges();
            }
        }

        /// <summary>
        /// Eliminar departamento
        /// </summary>
        public static void RemoveDepartamento(Departamento departamento)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                // Attach before Remove; the DELETE is built from the attached object's key values.
                contexto.Departamentos.Attach(departamento);
                contexto.Departamentos.Remove(departamento);
                contexto.SaveChanges();
            }
        }
    }
}
