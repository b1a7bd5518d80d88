/*
 * Defines the Entity Framework context that the data classes open: DbSets for each table, plus
 * typed wrappers that call stored procedures mapped as function imports. Each wrapper turns its
 * nullable and string arguments into ObjectParameter values, passing a typed null when an argument
 * has no value, and calls ExecuteFunction on the underlying ObjectContext. Procedures returning
 * Hoja rows give an ObjectResult of entities, and the others return the int that ExecuteFunction
 * reports as rows affected. The model comes from the metadata in the named connection string, not
 * from Code First.
 */
namespace GestorGastos.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public class GestorGastosBDEntities : DbContext
    {
        /// <summary>
        /// The name= form requires a connection string called GestorGastosBDEntities in the
        /// application configuration. EF throws if none is found rather than falling back to a
        /// convention-based database.
        /// </summary>
        public GestorGastosBDEntities()
            : base("name=GestorGastosBDEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here keeps the context from building its model by Code First conventions.
            // It is reached only when the connection string lacks model metadata, and the context
            // then fails at once.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext fills in these public DbSet properties on construction, so they need no
        /// explicit initialisation.
        /// </summary>
        public DbSet<Calendario> Calendarios { get; set; }
        public DbSet<CategoriaProfesional> CategoriaProfesionales { get; set; }
        public DbSet<Departamento> Departamentos { get; set; }
        public DbSet<Gasto> Gastos { get; set; }
        public DbSet<GastoTipo> GastoTipos { get; set; }
        public DbSet<Hoja> Hojas { get; set; }
        public DbSet<HojaEstadoTipo> HojaEstadoTipos { get; set; }
        public DbSet<Rol> Roles { get; set; }
        public DbSet<Usuario> Usuarios { get; set; }
    
        public virtual ObjectResult<Hoja> prcGetHojaVigente(Nullable<int> idUsuarioCreador)
        {
            // A parameter built from typeof(int) has no value and sends a typed null to the
            // procedure, so a null idUsuarioCreador is passed through rather than rejected.
            var idUsuarioCreadorParameter = idUsuarioCreador.HasValue ?
                new ObjectParameter("IdUsuarioCreador", idUsuarioCreador) :
                new ObjectParameter("IdUsuarioCreador", typeof(int));
    
            // The function name must match the function import in the model. The ObjectResult can
            // be enumerated only once and uses the default AppendOnly merge option, so rows
            // already tracked by this context keep their tracked values.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Hoja>("prcGetHojaVigente", idUsuarioCreadorParameter);
        }
    
        public virtual ObjectResult<Hoja> prcGetHojaVigente(Nullable<int> idUsuarioCreador, MergeOption mergeOption)
        {
            var idUsuarioCreadorParameter = idUsuarioCreador.HasValue ?
                new ObjectParameter("IdUsuarioCreador", idUsuarioCreador) :
                new ObjectParameter("IdUsuarioCreador", typeof(int));
    
            // Same call with an explicit MergeOption; for example, NoTracking returns Hoja objects
            // that the context does not track.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Hoja>("prcGetHojaVigente", mergeOption, idUsuarioCreadorParameter);
        }
    
        public virtual int prcUpdateHojaImporte(Nullable<int> idHoja)
        {
            var idHojaParameter = idHoja.HasValue ?
                new ObjectParameter("IdHoja", idHoja) :
                new ObjectParameter("IdHoja", typeof(int));
    
            // Returns the affected-row count that ExecuteFunction reports, not a result set.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prcUpdateHojaImporte", idHojaParameter);
        }
    
        /// <summary>
        /// All four filters may be null. Each null is sent as a typed int or string null, and the
        /// procedure decides how a null filter is treated.
        /// </summary>
        public virtual ObjectResult<Hoja> prcGetHojasSupervisar(Nullable<int> idUsuarioSupervisor, Nullable<int> idHojaEstadoTipo, string nIF, string nombreCompleto)
        {
            var idUsuarioSupervisorParameter = idUsuarioSupervisor.HasValue ?
                new ObjectParameter("IdUsuarioSupervisor", idUsuarioSupervisor) :
                new ObjectParameter("IdUsuarioSupervisor", typeof(int));
    
            var idHojaEstadoTipoParameter = idHojaEstadoTipo.HasValue ?
                new ObjectParameter("IdHojaEstadoTipo", idHojaEstadoTipo) :
                new ObjectParameter("IdHojaEstadoTipo", typeof(int));
    
            var nIFParameter = nIF != null ?
                new ObjectParameter("NIF", nIF) :
                new ObjectParameter("NIF", typeof(string));
    
            var nombreCompletoParameter = nombreCompleto != null ?
                new ObjectParameter("NombreCompleto", nombreCompleto) :
                new ObjectParameter("NombreCompleto", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Hoja>("prcGetHojasSupervisar", idUsuarioSupervisorParameter, idHojaEstadoTipoParameter, nIFParameter, nombreCompletoParameter);
        }
    
        public virtual ObjectResult<Hoja> prcGetHojasSupervisar(Nullable<int> idUsuarioSupervisor, Nullable<int> idHojaEstadoTipo, string nIF, string nombreCompleto, MergeOption mergeOption)
        {
            var idUsuarioSupervisorParameter = idUsuarioSupervisor.HasValue ?
                new ObjectParameter("IdUsuarioSupervisor", idUsuarioSupervisor) :
                new ObjectParameter("IdUsuarioSupervisor", typeof(int));
    
            var idHojaEstadoTipoParameter = idHojaEstadoTipo.HasValue ?
                new ObjectParameter("IdHojaEstadoTipo", idHojaEstadoTipo) :
                new ObjectParameter("IdHojaEstadoTipo", typeof(int));
    
            var nIFParameter = nIF != null ?
                new ObjectParameter("NIF", nIF) :
                new ObjectParameter("NIF", typeof(string));
    
            var nombreCompletoParameter = nombreCompleto != null ?
                new ObjectParameter("NombreCompleto", nombreCompleto) :
                new ObjectParameter("NombreCompleto", typeof(string));
    
            // The parameters keep the same order as in the overload without mergeOption;
            // mergeOption goes before them in ExecuteFunction's signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Hoja>("prcGetHojasSupervisar", mergeOption, idUsuarioSupervisorParameter, idHojaEstadoTipoParameter, nIFParameter, nombreCompletoParameter);
        }
    
        public virtual int prcUpdateHojasBaja(Nullable<int> idUsuario, Nullable<bool> indBaja)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            // A null indBaja becomes a typed bool null.
            var indBajaParameter = indBaja.HasValue ?
                new ObjectParameter("IndBaja", indBaja) :
                new ObjectParameter("IndBaja", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prcUpdateHojasBaja", idUsuarioParameter, indBajaParameter);
        }
    
        public virtual int prcDeleteUsuariosSupervisados(Nullable<int> idUsuario)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prcDeleteUsuariosSupervisados", idUsuarioParameter);
        }
    
        public virtual int prcUpdateUsuarioSupervisor(Nullable<int> idUsuarioSuperior, Nullable<int> idUsuario)
        {
            var idUsuarioSuperiorParameter = idUsuarioSuperior.HasValue ?
                new ObjectParameter("IdUsuarioSuperior", idUsuarioSuperior) :
                new ObjectParameter("IdUsuarioSuperior", typeof(int));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            // These supervisor procedures are plain calls with no result set. Each returns what
            // ExecuteFunction reports as the affected row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prcUpdateUsuarioSupervisor", idUsuarioSuperiorParameter, idUsuarioParameter);
        }
    
        public virtual int prcInsertUsuarioSupervisor(Nullable<int> idUsuarioSuperior, Nullable<int> idUsuario)
        {
            var idUsuarioSuperiorParameter = idUsuarioSuperior.HasValue ?
                new ObjectParameter("IdUsuarioSuperior", idUsuarioSuperior) :
                new ObjectParameter("IdUsuarioSuperior", typeof(int));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prcInsertUsuarioSupervisor", idUsuarioSuperiorParameter, idUsuarioParameter);
        }
    
        public virtual int prcDeleteUsuarioSupervisor(Nullable<int> idUsuario)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prcDeleteUsuarioSupervisor", idUsuarioParameter);
        }
    }
}
