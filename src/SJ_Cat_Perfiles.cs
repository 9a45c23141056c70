/*
 * Forwards MJ_Cat_Perfiles calls to a DAOJ_Cat_Perfiles created in each method. It performs no
 * validation and holds no fields, so records and idPerfil values reach the DAO exactly as given.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Perfiles
    {
        public void actualizar(MJ_Cat_Perfiles mj_cat_perfiles)
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            daoj_cat_perfiles.actualizar(mj_cat_perfiles);
        }

        public void agregar(MJ_Cat_Perfiles mj_cat_perfiles)
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            daoj_cat_perfiles.agregar(mj_cat_perfiles);
        }

        /// <summary>
        /// Deletes by idPerfil directly, without confirming that the profile exists or checking the
        /// value.
        /// </summary>
        public void eliminarPoridPerfil(int idPerfil)
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            daoj_cat_perfiles.eliminarPoridPerfil(idPerfil);
        }

        public List<MJ_Cat_Perfiles> lista()
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            return daoj_cat_perfiles.lista();

        }

        public List<MJ_Cat_Perfiles> listaPoridPerfil(int idPerfil)
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            return daoj_cat_perfiles.listaPoridPerfil(idPerfil);
        }

        /// <summary>
        /// Same name as listaPoridPerfil(int). Two int arguments select this overload, and its
        /// filaInicio and filaFin pass through unchecked.
        /// </summary>
        public List<MJ_Cat_Perfiles> listaPoridPerfil(int filaInicio, int filaFin)
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            return daoj_cat_perfiles.listaPoridPerfil(filaInicio, filaFin);
        }

        /// <summary>
        /// Returns the single MJ_Cat_Perfiles from the DAO, whereas listaPoridPerfil returns a
        /// list.
        /// </summary>
        public MJ_Cat_Perfiles obtenerPoridPerfil(int idPerfil)
        {
            DAOJ_Cat_Perfiles daoj_cat_perfiles = new DAOJ_Cat_Perfiles();
            return daoj_cat_perfiles.obtenerPoridPerfil(idPerfil);
        }



    }
}
