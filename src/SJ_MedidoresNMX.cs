/*
 * Passes MJ_MedidoresNMX operations to DAOJ_MedidoresNMX: add, update, IdPrestadora update, two
 * list queries, and lookups by NoSerie, id or idLog. Each method creates a new DAO, calls it once
 * and returns its result untouched, so nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Objects;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_MedidoresNMX
    {

        public void agregar(MJ_MedidoresNMX mj_master_medidoresNMX)
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            daoJ_MedidoresNMX.agregar(mj_master_medidoresNMX);
        }

        public void actualizar(MJ_MedidoresNMX mj_master_medidoresNMX)
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            daoJ_MedidoresNMX.actualizar(mj_master_medidoresNMX);
        }

        public void actualizarIdPrestadora(MJ_MedidoresNMX mj_master_medidoresNMX)
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            daoJ_MedidoresNMX.actualizarIdPrestadora(mj_master_medidoresNMX);
        }

        /// <summary>
        /// Returns the DAO's int as is. The value is fetched anew on every call and is not cached
        /// here.
        /// </summary>
        public int obtieneMaximo_IDLog()
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            return daoJ_MedidoresNMX.obtieneMaximo_IDLog();
        }


        public List<MJ_MedidoresNMX> lista()
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            return daoJ_MedidoresNMX.lista();
        }

        public List<MJ_MedidoresNMX> listaSinUnidaddeMedicion()
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            return daoJ_MedidoresNMX.listaSinUnidaddeMedicion();
        }

        /// <summary>
        /// NoSerie is a String passed untouched. No trimming, case change or null check happens in
        /// this class.
        /// </summary>
        public MJ_MedidoresNMX obtenerPorNoSerieMedidor(String NoSerie)
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            return daoJ_MedidoresNMX.obtenerPorNoSerieMedidor(NoSerie);
        }

        /// <summary>
        /// Int32 is the same type as int. obtenerPorIdLog below uses a different lookup key despite
        /// having the same parameter type.
        /// </summary>
        public MJ_MedidoresNMX obtenePorId(Int32 id)
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            return daoJ_MedidoresNMX.obtenePorId(id);
        }
        public MJ_MedidoresNMX obtenerPorIdLog(int idLog)
        {
            DAO.DAOJ.DAOJ_MedidoresNMX daoJ_MedidoresNMX = new DAO.DAOJ.DAOJ_MedidoresNMX();
            return daoJ_MedidoresNMX.obtenerPorIdLog(idLog);
        }
    }
}
