/*
 * Forwards MJ_Cat_OrgCuenca calls to a new DAOJ_Cat_OrgCuenca in each method, with no checks and
 * no shared state. Most lookups take an int IdOc, but listaOrgCuencaporEstado takes a string. Two
 * single-record lookups exist, each mapped to its own DAO method.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_OrgCuenca
    {
        public void actualizar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            daoj_cat_orgcuenca.actualizar(mj_cat_orgcuenca);
        }

        public void agregar(MJ_Cat_OrgCuenca mj_cat_orgcuenca)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            daoj_cat_orgcuenca.agregar(mj_cat_orgcuenca);
        }

        public void eliminarPorIdOc(int IdOc)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            daoj_cat_orgcuenca.eliminarPorIdOc(IdOc);
        }

        public List<MJ_Cat_OrgCuenca> lista()
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            return daoj_cat_orgcuenca.lista();

        }

        /// <summary>
        /// Filters by IdEdo, which is a string here while the other ids are ints. It reaches the
        /// DAO unchanged, null included.
        /// </summary>
        public List<MJ_Cat_OrgCuenca> listaOrgCuencaporEstado(string IdEdo)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            return daoj_cat_orgcuenca.listaOrgCuencaporEstado(IdEdo);

        }

        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int IdOc)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            return daoj_cat_orgcuenca.listaPorIdOc(IdOc);
        }

        /// <summary>
        /// Two-int overload of listaPorIdOc. filaInicio and filaFin go to the DAO without any sign
        /// or order check.
        /// </summary>
        public List<MJ_Cat_OrgCuenca> listaPorIdOc(int filaInicio, int filaFin)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            return daoj_cat_orgcuenca.listaPorIdOc(filaInicio, filaFin);
        }

        /// <summary>
        /// obtenerPorIdOc and obtenerPorId_Oc call different DAO methods with the same kind of int.
        /// Which one a caller needs depends on what each DAO method does.
        /// </summary>
        public MJ_Cat_OrgCuenca obtenerPorIdOc(int IdOc)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            return daoj_cat_orgcuenca.obtenerPorIdOc(IdOc);
        }

        public MJ_Cat_OrgCuenca obtenerPorId_Oc( int Id_Oc)
        {
            DAOJ_Cat_OrgCuenca daoj_cat_orgcuenca = new DAOJ_Cat_OrgCuenca();
            return daoj_cat_orgcuenca.obtenerPorId_Oc(Id_Oc);
        }



    }
}
