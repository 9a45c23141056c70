/*
 * Reads and writes the medidoresnmx table through AccesoDatos, and each method opens and closes
 * its own connection, so calls share no state and need no order. Lookups that return one model
 * give null when no row matches, and where several rows match, the ORDER BY id picks the lowest
 * id.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_MedidoresNMX
    {
        const string Select = "SELECT * FROM medidoresnmx";

        /// <summary>
        /// No generated columns are named, so every property, the Id included, goes into the INSERT
        /// as a column of the same name.
        /// </summary>
        public void agregar(MJ_MedidoresNMX modelo) { AccesoDatos.Agregar("medidoresnmx", modelo); }

        /// <summary>
        /// Writes every property except Id to the row whose id equals modelo.Id; the count of
        /// changed rows that Actualizar returns is dropped.
        /// </summary>
        public void actualizar(MJ_MedidoresNMX modelo) { AccesoDatos.Actualizar("medidoresnmx", modelo, "Id"); }

        /// <summary>
        /// Only IdPrestadora is written, and the row's other columns keep their values.
        /// </summary>
        public void actualizarIdPrestadora(MJ_MedidoresNMX modelo) { AccesoDatos.Actualizar("medidoresnmx", modelo, "Id", "IdPrestadora"); }

        /// <summary>
        /// COALESCE turns an empty table, or one whose idlog values are all null, into 0, so
        /// Convert.ToInt32 gets a number.
        /// </summary>
        public int obtieneMaximo_IDLog() { return Convert.ToInt32(AccesoDatos.Escalar("SELECT COALESCE(MAX(idlog), 0) FROM medidoresnmx")); }

        public List<MJ_MedidoresNMX> lista() { return AccesoDatos.Lista<MJ_MedidoresNMX>(Select + " ORDER BY id"); }

        /// <summary>An NMX meter belongs to a measuring unit through its logger: master_unidadmedicion.id_logs = idlog.</summary>
        public List<MJ_MedidoresNMX> listaSinUnidaddeMedicion() { return AccesoDatos.Lista<MJ_MedidoresNMX>(Select + " WHERE NOT EXISTS (SELECT 1 FROM master_unidadmedicion u WHERE u.id_logs = idlog) ORDER BY id"); }

        /// <summary>
        /// With duplicate serial numbers, the lowest id wins.
        /// </summary>
        public MJ_MedidoresNMX obtenerPorNoSerieMedidor(String NoSerie) { return AccesoDatos.Obtener<MJ_MedidoresNMX>(Select + " WHERE noseriemedidor = @p0 ORDER BY id", NoSerie); }

        public MJ_MedidoresNMX obtenePorId(Int32 id) { return AccesoDatos.Obtener<MJ_MedidoresNMX>(Select + " WHERE id = @p0", id); }

        public MJ_MedidoresNMX obtenerPorIdLog(int idLog) { return AccesoDatos.Obtener<MJ_MedidoresNMX>(Select + " WHERE idlog = @p0 ORDER BY id", idLog); }
    }
}
