/*
 * Converts between GestorGastos.Model entities and the DTO subclasses declared next to it. Each
 * conversion creates a new target object and copies properties one at a time. Most entities have a
 * single-item mapper that returns null for null input, and a list mapper that calls it in a loop
 * and drops the null results, so the output can be shorter than the input. Only the Usuario
 * mappers call the business layer: one looks up category, department and role descriptions, and
 * the other fetches the supervisor. Every other mapper reads only the objects it is given.
 */
using System.Collections.Generic;

namespace GestorGastosWCFServiceLibrary
{
    /// <summary>
    /// Every member is static, and no state is kept between calls.
    /// </summary>
    public class GGMapeo
    {
        #region Calendario

        /// <summary>
        /// Builds one fresh CalendarioDTO per element, in input order, copying only IdCalendario
        /// and FechaFestiva. Elements are read without a null check, and a null list makes the
        /// foreach throw NullReferenceException.
        /// </summary>
        public static List<CalendarioDTO> MapearCalendarios(List<GestorGastos.Model.Calendario> listCalendario)
        {
            List<CalendarioDTO> listCalendarioDTO = new List<CalendarioDTO>();

            foreach (GestorGastos.Model.Calendario c in listCalendario)
            {
                CalendarioDTO cDTO = new CalendarioDTO();
                cDTO.IdCalendario = c.IdCalendario;
                cDTO.FechaFestiva = c.FechaFestiva;

                listCalendarioDTO.Add(cDTO);
            }

            return listCalendarioDTO;
        }

        #endregion

        #region GastoTipo

        /// <summary>
        /// Keeps input order and skips entries for which MapearGastoTipo returns null. For example,
        /// [a, null, b] yields two DTOs. A null list throws on the foreach.
        /// </summary>
        public static List<GastoTipoDTO> MapearGastosTipo(List<GestorGastos.Model.GastoTipo> listGastosTipo)
        {
            List<GastoTipoDTO> listGastosTipoDTO = new List<GastoTipoDTO>();

            foreach (GestorGastos.Model.GastoTipo gastoTipo in listGastosTipo)
            {
                GastoTipoDTO gastoTipoDTO = MapearGastoTipo(gastoTipo);
                if (gastoTipoDTO != null)
                    listGastosTipoDTO.Add(gastoTipoDTO);
               
            }

            return listGastosTipoDTO;
        }

        /// <summary>
        /// Copies eight fields: DescGastoTipo, IdGastoTipo, Importe, ImporteFestivo and the four
        /// Ind* flags. MapearGastoTipoDTO copies the same eight back, so a round trip keeps all of
        /// them.
        /// </summary>
        public static GastoTipoDTO MapearGastoTipo(GestorGastos.Model.GastoTipo gastoTipo)
        {
            if (gastoTipo != null)
            {
                GastoTipoDTO gastoTipoDTO = new GastoTipoDTO();
                gastoTipoDTO.DescGastoTipo = gastoTipo.DescGastoTipo;
                gastoTipoDTO.IdGastoTipo = gastoTipo.IdGastoTipo;
                gastoTipoDTO.Importe = gastoTipo.Importe;
                gastoTipoDTO.ImporteFestivo = gastoTipo.ImporteFestivo;
                gastoTipoDTO.IndAdjuntarFichero = gastoTipo.IndAdjuntarFichero;
                gastoTipoDTO.IndBaja = gastoTipo.IndBaja;
                gastoTipoDTO.IndImporteDiferenteFestivo = gastoTipo.IndImporteDiferenteFestivo;
                gastoTipoDTO.IndImporteLibre = gastoTipo.IndImporteLibre;
                return gastoTipoDTO;
            }
            // Null in, null out; MapearGastosTipo relies on this to filter out entries.
            return null;
        }

        /// <summary>
        /// Reverse of MapearGastoTipo. The result is a new instance whose runtime type is the model
        /// class, not GastoTipoDTO.
        /// </summary>
        public static GestorGastos.Model.GastoTipo MapearGastoTipoDTO(GastoTipoDTO gastoTipoDTO)
        {
            if (gastoTipoDTO != null)
            {
                GestorGastos.Model.GastoTipo gastoTipo = new GestorGastos.Model.GastoTipo();
                gastoTipo.DescGastoTipo = gastoTipoDTO.DescGastoTipo;
                gastoTipo.IdGastoTipo = gastoTipoDTO.IdGastoTipo;
                gastoTipo.Importe = gastoTipoDTO.Importe;
                gastoTipo.ImporteFestivo = gastoTipoDTO.ImporteFestivo;
                gastoTipo.IndAdjuntarFichero = gastoTipoDTO.IndAdjuntarFichero;
                gastoTipo.IndBaja = gastoTipoDTO.IndBaja;
                gastoTipo.IndImporteDiferenteFestivo = gastoTipoDTO.IndImporteDiferenteFestivo;
                gastoTipo.IndImporteLibre = gastoTipoDTO.IndImporteLibre;
                return gastoTipo;
            }
            return null;
        }

        #endregion

        #region DEPARTAMENTO
        /// <summary>
        /// Keeps input order and skips null departments through MapearDepartamento's null result. A
        /// null list throws.
        /// </summary>
        public static List<DepartamentoDTO> MapearDepartamentos(List<GestorGastos.Model.Departamento> listDepartamentos)
        {
            List<DepartamentoDTO> listDepartamentosDTO = new List<DepartamentoDTO>();

            foreach (GestorGastos.Model.Departamento departamento in listDepartamentos)
            {
                DepartamentoDTO departamentoDTO = MapearDepartamento(departamento);
                
               if(departamentoDTO != null)
                    listDepartamentosDTO.Add(departamentoDTO);
               
            }


            return listDepartamentosDTO;
        }

        /// <summary>
        /// Copies DescDepartamento, IdDepartamento and IndBaja into a new DepartamentoDTO.
        /// </summary>
        public static DepartamentoDTO MapearDepartamento(GestorGastos.Model.Departamento departamento)
        {
            if (departamento != null)
            {
                DepartamentoDTO departamentoDTO = new DepartamentoDTO();
                departamentoDTO.DescDepartamento = departamento.DescDepartamento;
                departamentoDTO.IdDepartamento = departamento.IdDepartamento;
                departamentoDTO.IndBaja = departamento.IndBaja;
                return departamentoDTO;
            }

            return null;
        }

        /// <summary>
        /// Reverse of MapearDepartamento over the same three fields; null in, null out.
        /// </summary>
        public static GestorGastos.Model.Departamento MapearDepartamentoDTO(DepartamentoDTO departamentoDTO)
        {
            if (departamentoDTO != null)
            {
                GestorGastos.Model.Departamento departamento = new GestorGastos.Model.Departamento();
                departamento.DescDepartamento = departamentoDTO.DescDepartamento;
                departamento.IdDepartamento = departamentoDTO.IdDepartamento;
                departamento.IndBaja = departamentoDTO.IndBaja;
                return departamento;
            }

            return null;
        }
        #endregion

        #region CategoriaProfesional


        /// <summary>
        /// Keeps input order and drops null categories through MapearCategoria's null result. A
        /// null list throws.
        /// </summary>
        public static List<CategoriaProfesionalDTO> MapearCategorias(List<GestorGastos.Model.CategoriaProfesional> listCategorias)
        {
            List<CategoriaProfesionalDTO> listCategoriasDTO = new List<CategoriaProfesionalDTO>();

            foreach (GestorGastos.Model.CategoriaProfesional categoria in listCategorias)
            {
                CategoriaProfesionalDTO categoriaDTO = MapearCategoria(categoria);

                if (categoriaDTO != null)
                    listCategoriasDTO.Add(categoriaDTO);

            }

            return listCategoriasDTO;
        }

        /// <summary>
        /// Copies DescCategoriaProfesional, IdCategoriaProfesional and IndBaja; null in, null out.
        /// </summary>
        public static CategoriaProfesionalDTO MapearCategoria(GestorGastos.Model.CategoriaProfesional categoria)
        {
            if (categoria != null)
            {
                CategoriaProfesionalDTO categoriaDTO = new CategoriaProfesionalDTO();
                categoriaDTO.DescCategoriaProfesional = categoria.DescCategoriaProfesional;
                categoriaDTO.IdCategoriaProfesional = categoria.IdCategoriaProfesional;
                categoriaDTO.IndBaja = categoria.IndBaja;
                return categoriaDTO;
            }

            return null;
        }

        /// <summary>
        /// Reverse of MapearCategoria over the same three fields, producing a plain model instance.
        /// </summary>
        public static GestorGastos.Model.CategoriaProfesional MapearCategoriaDTO(CategoriaProfesionalDTO categoriaDTO)
        {
            if (categoriaDTO != null)
            {
                GestorGastos.Model.CategoriaProfesional categoria = new GestorGastos.Model.CategoriaProfesional();
                categoria.DescCategoriaProfesional = categoriaDTO.DescCategoriaProfesional;
                categoria.IdCategoriaProfesional = categoriaDTO.IdCategoriaProfesional;
                categoria.IndBaja = categoriaDTO.IndBaja;
                return categoria;
            }

            return null;
        }



        #endregion

        #region USUARIOS

        /// <summary>
        /// Maps each user through MapearUsuario, so a list of N users can trigger up to 3N
        /// business-layer lookups (category, department, role). Null users are dropped, and a null
        /// list throws.
        /// </summary>
        public static List<UsuarioDTO> MapearUsuarios(List<GestorGastos.Model.Usuario> listUsuarios)
        {
            List<UsuarioDTO> listUsuariosDTO = new List<UsuarioDTO>();

            foreach (GestorGastos.Model.Usuario usuario in listUsuarios)
            {
                UsuarioDTO usuarioDTO = MapearUsuario(usuario);

                if (usuarioDTO != null)
                    listUsuariosDTO.Add(usuarioDTO);

            }

            return listUsuariosDTO;
        }

        /// <summary>
        /// Copies the scalar fields and then derives display data. The supervisor id and name come
        /// from the loaded UsuarioSupervisor, the descriptions come from business-layer lookups,
        /// and Estado comes from IndBaja. Password is not copied from the model.
        /// </summary>
        public static UsuarioDTO MapearUsuario(GestorGastos.Model.Usuario usuario)
        {
            if (usuario != null)
            {
                UsuarioDTO usuarioDTO = new UsuarioDTO();
                // NombreCompleto is copied as stored; it is not rebuilt from Nombre and the
                // Apellido fields.
                usuarioDTO.Apellido1 = usuario.Apellido1;
                usuarioDTO.Apellido2 = usuario.Apellido2;
                usuarioDTO.Email = usuario.Email;
                usuarioDTO.IdCategoriaProfesional = usuario.IdCategoriaProfesional;
                usuarioDTO.IdDepartamento = usuario.IdDepartamento;
                usuarioDTO.IdRol = usuario.IdRol;
                usuarioDTO.IdUsuario = usuario.IdUsuario;
                usuarioDTO.IndBaja = usuario.IndBaja;
                usuarioDTO.NIF = usuario.NIF;
                usuarioDTO.Nombre = usuario.Nombre;
                usuarioDTO.NombreCompleto = usuario.NombreCompleto;
                usuarioDTO.Username = usuario.Username;

                // IdUsuarioSupervisor and NombreUsuarioSupervisor stay null when the model has no
                // UsuarioSupervisor object loaded.
                if (usuario.UsuarioSupervisor != null)
                {
                    usuarioDTO.IdUsuarioSupervisor = usuario.UsuarioSupervisor.IdUsuario;
                    usuarioDTO.NombreUsuarioSupervisor = usuario.UsuarioSupervisor.NombreCompleto;
                }

                // Each lookup runs only for an id that has a value. A null id skips the call and
                // leaves the matching Desc field null.
                if (usuario.IdCategoriaProfesional.HasValue)
                {
                    GestorGastos.Model.CategoriaProfesional categoria = GestorGastos.Business.CategoriaProfesionalBL.GetCategoria(usuario.IdCategoriaProfesional.Value);
                    usuarioDTO.DescCategoriaProfesional = categoria.DescCategoriaProfesional;
                }

                if (usuario.IdDepartamento.HasValue)
                {
                    GestorGastos.Model.Departamento departamento = GestorGastos.Business.DepartamentoBL.GetDepartamento(usuario.IdDepartamento.Value);
                    usuarioDTO.DescDepartamento = departamento.DescDepartamento;
                }

                if (usuario.IdRol.HasValue)
                {
                    GestorGastos.Model.Rol rol = GestorGastos.Business.RolBL.GetRol(usuario.IdRol.Value);
                    usuarioDTO.DescRol = rol.DescRol;
                }

                // GetValueOrDefault treats a null IndBaja as false. IndBaja true gives "Baja";
                // false or null gives "Activo".
                if (usuarioDTO.IndBaja.GetValueOrDefault())
                    usuarioDTO.Estado = "Baja";
                else
                    usuarioDTO.Estado = "Activo";


                return usuarioDTO;
            }

            return null;
        }

        /// <summary>
        /// Copies the scalar fields back, including Password, which MapearUsuario never fills.
        /// Password is therefore set only if the caller put it on the DTO. The display-only fields
        /// (Desc fields, Estado, NombreUsuarioSupervisor) are not carried over.
        /// </summary>
        public static GestorGastos.Model.Usuario MapearUsuarioDTO(UsuarioDTO usuarioDTO)
        {
            if (usuarioDTO != null)
            {
                GestorGastos.Model.Usuario usuario = new GestorGastos.Model.Usuario();
                usuario.Apellido1 = usuarioDTO.Apellido1;
                usuario.Apellido2 = usuarioDTO.Apellido2;
                usuario.Email = usuarioDTO.Email;
                usuario.IdCategoriaProfesional = usuarioDTO.IdCategoriaProfesional;
                usuario.IdDepartamento = usuarioDTO.IdDepartamento;
                usuario.IdRol = usuarioDTO.IdRol;
                usuario.IdUsuario = usuarioDTO.IdUsuario;
                usuario.IndBaja = usuarioDTO.IndBaja;
                usuario.NIF = usuarioDTO.NIF;
                usuario.Nombre = usuarioDTO.Nombre;
                usuario.NombreCompleto = usuarioDTO.NombreCompleto;
                usuario.Password = usuarioDTO.Password;
                usuario.Username = usuarioDTO.Username;
                // The supervisor is reloaded through UsuarioBL.GetUsuario rather than taken from
                // the DTO. A UsuarioSupervisor object on the DTO takes priority, but only its
                // IdUsuario is used; otherwise IdUsuarioSupervisor is used. For example,
                // UsuarioSupervisor null and IdUsuarioSupervisor 7 loads user 7. With neither set,
                // UsuarioSupervisor keeps whatever new Usuario() gave it.
                if (usuarioDTO.UsuarioSupervisor != null)
                    usuario.UsuarioSupervisor = GestorGastos.Business.UsuarioBL.GetUsuario(usuarioDTO.UsuarioSupervisor.IdUsuario);
                else if (usuarioDTO.IdUsuarioSupervisor.HasValue)
                    usuario.UsuarioSupervisor = GestorGastos.Business.UsuarioBL.GetUsuario(usuarioDTO.IdUsuarioSupervisor.Value);
                return usuario;
            }

            return null;
        }

        #endregion

        #region ROLES

        /// <summary>
        /// Uses the private MapearRol, which is reached only through this method; null roles are
        /// dropped.
        /// </summary>
        public static List<RolDTO> MapearRoles(List<GestorGastos.Model.Rol> listRoles)
        {
            List<RolDTO> listRolesDTO = new List<RolDTO>();

            foreach (GestorGastos.Model.Rol rol in listRoles)
            {
                RolDTO rolDTO = MapearRol(rol);

                if (rolDTO != null)
                    listRolesDTO.Add(rolDTO);

            }

            return listRolesDTO;
        }

        /// <summary>
        /// Copies DescRol and IdRol; null in, null out.
        /// </summary>
        private static RolDTO MapearRol(GestorGastos.Model.Rol rol)
        {
            if (rol != null)
            {
                RolDTO rolDTO = new RolDTO();
                rolDTO.DescRol = rol.DescRol;
                rolDTO.IdRol = rol.IdRol;
                return rolDTO;
            }

            return null;
        }


        #endregion

        #region Hojas

        /// <summary>
        /// Keeps input order and drops null Hoja entries. A null list throws.
        /// </summary>
        public static List<HojaDTO> MapearHojas(List<GestorGastos.Model.Hoja> listaHojas)
        {
            List<HojaDTO> listaHojasDTO = new List<HojaDTO>();

            foreach (GestorGastos.Model.Hoja hoja in listaHojas)
            {
                HojaDTO hojaDTO = MapearHoja(hoja);

                if (hojaDTO != null)
                    listaHojasDTO.Add(hojaDTO);

            }

            return listaHojasDTO;
        }

        /// <summary>
        /// Copies the stored Hoja fields, then fills HojaDTO's display strings from related objects
        /// when they are loaded. PuedeEliminarHoja and PuedeSupervisarHoja are left unset.
        /// </summary>
        public static HojaDTO MapearHoja(GestorGastos.Model.Hoja hoja)
        {

            if (hoja != null)
            {
                HojaDTO hojaDTO = new HojaDTO();
                hojaDTO.FechaCreacion = hoja.FechaCreacion;
                hojaDTO.DesMotivoDenegada = hoja.DesMotivoDenegada;
                hojaDTO.IdHoja = hoja.IdHoja;
                hojaDTO.IdHojaEstadoTipo = hoja.IdHojaEstadoTipo;
                hojaDTO.IdUsuarioCreador = hoja.IdUsuarioCreador;
                hojaDTO.IdUsuarioSupervisor = hoja.IdUsuarioSupervisor;
                hojaDTO.Importe = hoja.Importe;
                hojaDTO.IndBaja = hoja.IndBaja;
                hojaDTO.Referencia = hoja.Referencia;

                // Each display string depends on its own navigation property. For example, with
                // Usuario loaded but HojaEstadoTipo null, NombreUsuarioCreador is set and Estado
                // stays null.
                if (hoja.Usuario != null)
                    hojaDTO.NombreUsuarioCreador = hoja.Usuario.NombreCompleto;
                if (hoja.HojaEstadoTipo != null)
                    hojaDTO.Estado = hoja.HojaEstadoTipo.DescHojaEstadoTipo;
                if (hoja.UsuarioSupervisor != null)
                    hojaDTO.NombreUsuarioAprobador = hoja.UsuarioSupervisor.NombreCompleto;
                return hojaDTO;
            }

            return null;



        }



        /// <summary>
        /// Follows the same filtering pattern and is the only caller of the private
        /// MapearHojaEstadoTipo.
        /// </summary>
        public static List<HojaEstadoTipoDTO> MapearHojaEstadoTipos(List<GestorGastos.Model.HojaEstadoTipo> listaEstadosHoja)
        {
            List<HojaEstadoTipoDTO> listaHojasEstadoTipoDTO = new List<HojaEstadoTipoDTO>();

            foreach (GestorGastos.Model.HojaEstadoTipo hojaEstadoTipo in listaEstadosHoja)
            {
                HojaEstadoTipoDTO hojaDTO = MapearHojaEstadoTipo(hojaEstadoTipo);

                if (hojaDTO != null)
                    listaHojasEstadoTipoDTO.Add(hojaDTO);

            }

            return listaHojasEstadoTipoDTO;
        }

        /// <summary>
        /// Copies DescHojaEstadoTipo and IdHojaEstadoTipo; null in, null out.
        /// </summary>
        private static HojaEstadoTipoDTO MapearHojaEstadoTipo(GestorGastos.Model.HojaEstadoTipo hojaEstadoTipo)
        {
            if (hojaEstadoTipo != null)
            {
                HojaEstadoTipoDTO hojaEstadoTipoDTO = new HojaEstadoTipoDTO();
                hojaEstadoTipoDTO.DescHojaEstadoTipo = hojaEstadoTipo.DescHojaEstadoTipo;
                hojaEstadoTipoDTO.IdHojaEstadoTipo = hojaEstadoTipo.IdHojaEstadoTipo;
                return hojaEstadoTipoDTO;
            }

            return null;
        }

        #endregion

        #region Gastos

        /// <summary>
        /// Keeps input order and drops null Gasto entries. A null list throws.
        /// </summary>
        public static List<GastoDTO> MapearGastos(List<GestorGastos.Model.Gasto> listaGastos)
        {
            List<GastoDTO> listaGastosDTO = new List<GastoDTO>();

            foreach (GestorGastos.Model.Gasto gasto in listaGastos)
            {
                GastoDTO gastoDTO = MapearGasto(gasto);

                if (gastoDTO != null)
                    listaGastosDTO.Add(gastoDTO);

            }

            return listaGastosDTO;
        }

        /// <summary>
        /// Copies ImporteTotal, ImporteUnidad and Unidades as stored, without recomputing them. The
        /// GastoTipo and Hoja navigation objects are not copied; only DescGastoTipo is taken from
        /// GastoTipo when it is loaded. PuedeEditarGasto is left unset.
        /// </summary>
        public static GastoDTO MapearGasto(GestorGastos.Model.Gasto gasto)
        {
            if (gasto != null)
            {
                GastoDTO gastoDTO = new GastoDTO();
                gastoDTO.Fecha = gasto.Fecha;
                gastoDTO.Fichero = gasto.Fichero;
                gastoDTO.IdGasto = gasto.IdGasto;
                gastoDTO.IdGastoTipo = gasto.IdGastoTipo;
                gastoDTO.IdHoja = gasto.IdHoja;
                gastoDTO.ImporteTotal = gasto.ImporteTotal;
                gastoDTO.ImporteUnidad = gasto.ImporteUnidad;
                gastoDTO.IndBaja = gasto.IndBaja;
                gastoDTO.Unidades = gasto.Unidades;
                if (gasto.GastoTipo != null)
                    gastoDTO.DescGastoTipo = gasto.GastoTipo.DescGastoTipo;
                return gastoDTO;
            }

            return null;
        }

        /// <summary>
        /// Besides the scalars, this also assigns the GastoTipo and Hoja navigation properties that
        /// GastoDTO inherits, which MapearGasto does not fill.
        /// </summary>
        public static GestorGastos.Model.Gasto MapearGastoDTO(GastoDTO gastoDTO)
        {
            if (gastoDTO != null)
            {
                GestorGastos.Model.Gasto gasto = new GestorGastos.Model.Gasto();
                gasto.Fecha = gastoDTO.Fecha;
                gasto.Fichero = gastoDTO.Fichero;
                gasto.GastoTipo = gastoDTO.GastoTipo;
                gasto.Hoja = gastoDTO.Hoja;
                gasto.IdGasto = gastoDTO.IdGasto;
                gasto.IdGastoTipo = gastoDTO.IdGastoTipo;
                gasto.IdHoja = gastoDTO.IdHoja;
                gasto.ImporteTotal = gastoDTO.ImporteTotal;
                gasto.ImporteUnidad = gastoDTO.ImporteUnidad;
                gasto.IndBaja = gastoDTO.IndBaja;
                gasto.Unidades = gastoDTO.Unidades;
                return gasto;
            }

            return null;


        }

        #endregion
    }
}
