/*
 * Pass-through to DAOJV_V_MedidoresInstalados that keeps no state and creates a new DAO instance
 * for every call, returning whatever list the DAO produces without checking the ids first.
 */
using System.Collections.Generic;

namespace SERVICES.ServicesJ
{
    public class SJV_V_MedidoresInstalados
    {

        public List<MODELS.ModelosJ.MJV_V_MedidoresInstaladosNMX> listaNMX()
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaNMX();
        }

        public List<MODELS.ModelosJ.MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraNMX(int idPrestadora)
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaPorPrestadoraNMX(idPrestadora);
        }

        /// <summary>
        /// lista and listaActivos are the only methods here that return MJV_V_MedidoresInstalados;
        /// every other method returns the NMX model type.
        /// </summary>
        public List<MODELS.ModelosJ.MJV_V_MedidoresInstalados> lista()
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().lista();
        }

        public List<MODELS.ModelosJ.MJV_V_MedidoresInstalados> listaActivos()
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaActivos();
        }

        /// <summary>
        /// Returns the NMX model type, as listaPorPrestadoraNMX does, but calls a different DAO
        /// method, so the two may filter differently.
        /// </summary>
        public List<MODELS.ModelosJ.MJV_V_MedidoresInstaladosNMX> listaPorPrestadora(int idPrestadora)
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaPorPrestadora(idPrestadora);
        }

        public List<MODELS.ModelosJ.MJV_V_MedidoresInstaladosNMX> listaPorPrestadoraActivos(int idPrestadora)
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaPorPrestadoraActivos(idPrestadora);
        }

        public List<MODELS.ModelosJ.MJV_V_MedidoresInstaladosNMX> listaPorIdOC(int IdOC)
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaPorIdOC(IdOC);
        }

        public List<MODELS.ModelosJ.MJV_V_MedidoresInstaladosNMX> listaPorIdDL(int IdDL)
        {
            return new DAO.DAOJ.DAOJV_V_MedidoresInstalados().listaPorIdDL(IdDL);
        }
    }
}
