/*
 * Forwards callers to DAOJ_Master_Medidores, creating a new DAO inside every method and calling
 * the DAO method of the same name with the same arguments in order. Results come back unchanged
 * and nothing is kept between calls, as the class has no fields. No input is validated here and no
 * exception is caught. Most methods use MJ_Master_Medidores, but the lookups by idOc and idDl
 * return MJV_VW_DATOSGENERALES_ACTIVOS rows.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Master_Medidores
    {
        public void actualizar(MJ_Master_Medidores mj_master_medidores)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            daoj_master_medidores.actualizar(mj_master_medidores);
        }
        /// <summary>
        /// Changes status by ID_Medidor alone without loading a model; estatus goes through with no
        /// range check.
        /// </summary>
        public void actualizarEstatus(int ID_Medidor, int estatus)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            daoj_master_medidores.actualizarEstatus(ID_Medidor, estatus);
        }

        /// <summary>
        /// A separate DAO update from actualizar that takes the same model type; which columns each
        /// writes is set in the DAO.
        /// </summary>
        public void actualizarSustituciones(MJ_Master_Medidores mj_master_medidores)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            daoj_master_medidores.actualizarSustituciones(mj_master_medidores);
        }

        public void agregar(MJ_Master_Medidores mj_master_medidores)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            daoj_master_medidores.agregar(mj_master_medidores);
        }

        /// <summary>
        /// campo and tabla are plain strings forwarded unchanged, with no check in this layer; the
        /// Int32 returned is whatever the DAO computes.
        /// </summary>
        public Int32 obtieneMaximo_IDMedidor(string campo, string tabla)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.obtieneMaximo_IDMedidor(campo, tabla);
        }

        public void eliminarPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            daoj_master_medidores.eliminarPorID_Medidor(ID_Medidor);
        }

        public List<MJ_Master_Medidores> lista()
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.lista();
        }

        public List<MJ_Master_Medidores> listaPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorID_Medidor(ID_Medidor);
        }

        /// <summary>
        /// Picked over the one-int overload by argument count: listaPorID_Medidor(1, 10) forwards 1
        /// as filaInicio and 10 as filaFin.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorID_Medidor(int filaInicio, int filaFin)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorID_Medidor(filaInicio, filaFin);
        }

        public MJ_Master_Medidores obtenerPorID_Medidor(int ID_Medidor)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.obtenerPorID_Medidor(ID_Medidor);
        }

        public MJ_Master_Medidores obtenerPorSerie_Medidor(string serie_medidor)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.obtenerPorSerie_Medidor(serie_medidor);
        }
        /// <summary>
        /// Takes the same serie_medidor as obtenerPorSerie_Medidor but calls a distinct DAO method;
        /// any difference in the row returned lies there.
        /// </summary>
        public MJ_Master_Medidores obtenerPorSerie_MedidorEstatus3(string serie_medidor)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.obtenerPorSerie_MedidorEstatus3(serie_medidor);
        }

        public List<MJ_Master_Medidores> listaPorID_Estatus(int ID_Estatus)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorID_Estatus(ID_Estatus);
        }

        public List<MJ_Master_Medidores> listaPorID_EstatusConUnidadMedicion(int ID_Estatus)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorID_EstatusConUnidadMedicion(ID_Estatus);
        }

        /// <summary>
        /// Differs from listaPorIdPrestadoraYEstatus below only in which DAO method it calls; both
        /// take idPrestadora first, then idestatus.
        /// </summary>
        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatusSinUnidadMedicion(int idPrestadora, int idestatus)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorIdPrestadoraYEstatusSinUnidadMedicion(idPrestadora, idestatus);
        }
        public List<MJ_Master_Medidores> listaPorIdPrestadoraYEstatus(int idPrestadora, int idestatus)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorIdPrestadoraYEstatus(idPrestadora, idestatus);
        }
        /// <summary>
        /// Returns MJV_VW_DATOSGENERALES_ACTIVOS rather than MJ_Master_Medidores, as listaPorIddl
        /// below also does.
        /// </summary>
        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIdOc(int idOc)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorIdOc(idOc);
        }

        public List<MJV_VW_DATOSGENERALES_ACTIVOS> listaPorIddl(int idDl)
        {
            DAOJ_Master_Medidores daoj_master_medidores = new DAOJ_Master_Medidores();
            return daoj_master_medidores.listaPorIddl(idDl);
        }
    }
}
