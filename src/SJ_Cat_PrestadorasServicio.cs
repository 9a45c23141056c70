/*
 * Forwards MJ_Cat_PrestadorasServicio calls to a new DAOJ_Cat_PrestadorasServicio in each method.
 * There is no validation and no shared state. Records can be looked up by int Id or by the
 * nombrePrestadora string, and in both cases the argument reaches the DAO as given.
 */
using System.Collections.Generic;
using DAO.DAOJ;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_PrestadorasServicio
    {
        public void actualizar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            daoj_cat_prestadorasservicio.actualizar(mj_cat_prestadorasservicio);
        }
        public void agregar(MJ_Cat_PrestadorasServicio mj_cat_prestadorasservicio)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            daoj_cat_prestadorasservicio.agregar(mj_cat_prestadorasservicio);
        }
        /// <summary>
        /// Deletes by Id with no prior lookup and no check that Id is positive.
        /// </summary>
        public void eliminarPorId(int Id)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            daoj_cat_prestadorasservicio.eliminarPorId(Id);
        }

        public List<MJ_Cat_PrestadorasServicio> lista()
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            return daoj_cat_prestadorasservicio.lista();
        }

        /// <summary>
        /// Returns a list for one Id, while obtenerPorId returns a single record for the same Id.
        /// </summary>
        public List<MJ_Cat_PrestadorasServicio> listaPorId(int Id)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            return daoj_cat_prestadorasservicio.listaPorId(Id);
        }

        /// <summary>
        /// Two-int overload of listaPorId. filaInicio and filaFin are forwarded without the
        /// enterosPositivos check used in SJ_Cat_GiroIndustrial.
        /// </summary>
        public List<MJ_Cat_PrestadorasServicio> listaPorId(int filaInicio, int filaFin)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            return daoj_cat_prestadorasservicio.listaPorId(filaInicio, filaFin);
        }

        public MJ_Cat_PrestadorasServicio obtenerPorId(int Id)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            return daoj_cat_prestadorasservicio.obtenerPorId(Id);

        }

        /// <summary>
        /// Looks up one record by nombrePrestadora. The string, including null or empty, goes to
        /// the DAO unchanged and is not run through any ValidaRegex check.
        /// </summary>
        public MJ_Cat_PrestadorasServicio obtenerPorNombrePrestadora(string nombrePrestadora)
        {
            DAOJ_Cat_PrestadorasServicio daoj_cat_prestadorasservicio = new DAOJ_Cat_PrestadorasServicio();
            return daoj_cat_prestadorasservicio.obtenerPorNombrePrestadora(nombrePrestadora);
        }



    }
}
