/*
 * Reads and writes master_aprovechamientos, the water-use points, through the static AccesoDatos
 * helper, binding each argument to @p0, @p1 and so on in order. The partial updates differ from
 * actualizar only in the column names passed after IdAprovechamiento. The class also looks points
 * up by unit (idum), title and provider, and moves them from one unit to another. It keeps no
 * state, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Master_Aprovechamientos
    {
        const string Select = "SELECT * FROM master_aprovechamientos";

        public void actualizar(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Actualizar("master_aprovechamientos", modelo, "IdAprovechamiento"); }

        public void actualizarCoordenadas(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Actualizar("master_aprovechamientos", modelo, "IdAprovechamiento", "Latitud", "Longitud"); }

        public void agregar(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Agregar("master_aprovechamientos", modelo); }

        /// <summary>The second insert path: the same whole-row insert as agregar.</summary>
        public void agregarMedusa(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Agregar("master_aprovechamientos", modelo); }

        public void actualizarSustitucion(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Actualizar("master_aprovechamientos", modelo, "IdAprovechamiento", "Sustitucion"); }

        public void actualizarIdPrestadora(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Actualizar("master_aprovechamientos", modelo, "IdAprovechamiento", "IdPrestadora"); }

        /// <summary>
        /// Names IdGiro, IdGrupo and IdTipoUso together after the key.
        /// </summary>
        public void actualizarAprovechamientosGiroGrupoTipo(MJ_Master_Aprovechamientos modelo) { AccesoDatos.Actualizar("master_aprovechamientos", modelo, "IdAprovechamiento", "IdGiro", "IdGrupo", "IdTipoUso"); }

        /// <summary>Moves the water-use points of the old unit to the new one.</summary>
        public void actualizarAprovechamientoCambioMedidor(int IdumAnterior, int IdUMNuevo) { AccesoDatos.Ejecutar("UPDATE master_aprovechamientos SET idum = @p1 WHERE idum = @p0", IdumAnterior, IdUMNuevo); }

        public void eliminarPorIdAprovechamiento(int IdAprovechamiento) { AccesoDatos.Ejecutar("DELETE FROM master_aprovechamientos WHERE idaprovechamiento = @p0", IdAprovechamiento); }

        public List<MJ_Master_Aprovechamientos> lista() { return AccesoDatos.Lista<MJ_Master_Aprovechamientos>(Select + " ORDER BY idaprovechamiento"); }

        /// <summary>
        /// Lists the points with no provider yet, where idprestadora is null.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaIdPrestadoraNulo() { return AccesoDatos.Lista<MJ_Master_Aprovechamientos>(Select + " WHERE idprestadora IS NULL ORDER BY idaprovechamiento"); }

        public List<MJ_Master_Aprovechamientos> listaporIdPrestadora(int IdPrestadora) { return AccesoDatos.Lista<MJ_Master_Aprovechamientos>(Select + " WHERE idprestadora = @p0 ORDER BY idaprovechamiento", IdPrestadora); }

        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int IdAprovechamiento) { return AccesoDatos.Lista<MJ_Master_Aprovechamientos>(Select + " WHERE idaprovechamiento = @p0", IdAprovechamiento); }

        /// <summary>
        /// Row window from filaInicio to filaFin ordered by idaprovechamiento, with no id filter.
        /// </summary>
        public List<MJ_Master_Aprovechamientos> listaPorIdAprovechamiento(int filaInicio, int filaFin) { return AccesoDatos.Ventana<MJ_Master_Aprovechamientos>(Select + " ORDER BY idaprovechamiento", filaInicio, filaFin); }

        public MJ_Master_Aprovechamientos obtenerPorIdAprovechamiento(int IdAprovechamiento) { return AccesoDatos.Obtener<MJ_Master_Aprovechamientos>(Select + " WHERE idaprovechamiento = @p0", IdAprovechamiento); }

        /// <summary>
        /// Looks up by the id_aprovechamiento text column, not the numeric idaprovechamiento key;
        /// the ordering fixes the order of rows whose text repeats.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorId_Aprovechamiento(string Id_Aprovechamiento) { return AccesoDatos.Obtener<MJ_Master_Aprovechamientos>(Select + " WHERE id_aprovechamiento = @p0 ORDER BY idaprovechamiento", Id_Aprovechamiento); }

        /// <summary>
        /// When several points share the idum, ordering by idaprovechamiento fixes their order.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorIdUM(int IdUM) { return AccesoDatos.Obtener<MJ_Master_Aprovechamientos>(Select + " WHERE idum = @p0 ORDER BY idaprovechamiento", IdUM); }

        /// <summary>
        /// Looks up a point by title; when several match, the ordering fixes which comes first.
        /// </summary>
        public MJ_Master_Aprovechamientos obtenerPorIdTitulo(int idTitulo) { return AccesoDatos.Obtener<MJ_Master_Aprovechamientos>(Select + " WHERE idtitulo = @p0 ORDER BY idaprovechamiento", idTitulo); }

        /// <summary>Active: estatus 1.</summary>
        public List<MJ_Master_Aprovechamientos> listaDeAprovechamientosActivos() { return AccesoDatos.Lista<MJ_Master_Aprovechamientos>(Select + " WHERE estatus = 1 ORDER BY idaprovechamiento"); }

        /// <summary>
        /// COALESCE gives 0 for an empty table, and Convert.ToInt32 accepts the scalar in any
        /// convertible numeric type, so a long 42 becomes 42.
        /// </summary>
        public int ObtenerMaximoIdAprovechamiento() { return Convert.ToInt32(AccesoDatos.Escalar("SELECT COALESCE(MAX(idaprovechamiento), 0) FROM master_aprovechamientos")); }
    }
}
