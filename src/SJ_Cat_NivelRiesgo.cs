/*
 * Forwards MJ_Cat_NivelRiesgo inserts, updates, deletes and queries to a DAOJ_Cat_NivelRiesgo
 * created inside each method. No argument is validated, so every Id and record reaches the DAO
 * unchanged.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_NivelRiesgo
    {
        public void actualizar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            daoj_cat_nivelriesgo.actualizar(mj_cat_nivelriesgo);
        }

        public void agregar(MJ_Cat_NivelRiesgo mj_cat_nivelriesgo)
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            daoj_cat_nivelriesgo.agregar(mj_cat_nivelriesgo);
        }
        /// <summary>
        /// Deletes by Id with no existence check and no sign check before the DAO call.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            daoj_cat_nivelriesgo.eliminarPorId(Id);
        }

        public List<MJ_Cat_NivelRiesgo> lista()
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            return daoj_cat_nivelriesgo.lista();
        }

        /// <summary>
        /// Returns a list for one Id, whereas obtenerPorId returns a single MJ_Cat_NivelRiesgo for
        /// the same unchecked Id.
        /// </summary>
        public List<MJ_Cat_NivelRiesgo> listaPorId(int Id)
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            return daoj_cat_nivelriesgo.listaPorId(Id);
        }


        /// <summary>
        /// The two-int overload of listaPorId passes filaInicio and filaFin on unchanged. It omits
        /// the enterosPositivos check that SJ_Cat_GiroIndustrial applies to the same call.
        /// </summary>
        public List<MJ_Cat_NivelRiesgo> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            return daoj_cat_nivelriesgo.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_NivelRiesgo obtenerPorId(int Id)
        {
            DAOJ_Cat_NivelRiesgo daoj_cat_nivelriesgo = new DAOJ_Cat_NivelRiesgo();
            return daoj_cat_nivelriesgo.obtenerPorId(Id);
        }

    }
}
