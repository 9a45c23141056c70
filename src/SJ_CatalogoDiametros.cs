/*
 * Exposes the MJ_CatalogoDiametros operations of DAOJ_CatalogoDiametros, creating one DAO per call
 * and returning its results as they are. It adds no null checks, existence lookups or regex
 * validation. Every argument, including a null model, a zero Id or negative paging bounds,
 * therefore reaches the DAO unchanged.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_CatalogoDiametros
    {
        /// <summary>
        /// Makes no existence check here. Whether an update of an absent Id fails depends on the
        /// DAO, and the same holds for agregar with an Id already in use.
        /// </summary>
        public void actualizar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            daoj_catalogodiametros.actualizar(mj_catalogodiametros);
        }

        public void agregar(MJ_CatalogoDiametros mj_catalogodiametros)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            daoj_catalogodiametros.agregar(mj_catalogodiametros);
        }

        public void eliminarPorId(int Id)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            daoj_catalogodiametros.eliminarPorId(Id);
        }

        public List<MJ_CatalogoDiametros> lista()
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            return daoj_catalogodiametros.lista();
        }

        public List<MJ_CatalogoDiametros> listaPorId(int Id)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            return daoj_catalogodiametros.listaPorId(Id);
        }

        /// <summary>
        /// Forwards the paging bounds without the positive-integer check the other catalog services
        /// apply.
        /// </summary>
        public List<MJ_CatalogoDiametros> listaPorId(int filaInicio, int filaFin)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            return daoj_catalogodiametros.listaPorId(filaInicio, filaFin);
        }

        public MJ_CatalogoDiametros obtenerPorId(int Id)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            return daoj_catalogodiametros.obtenerPorId(Id);
        }

        /// <summary>
        /// Looks the record up by the diameter text instead of the integer Id. The string goes to
        /// the DAO unvalidated.
        /// </summary>
        public MJ_CatalogoDiametros obtenerPorDiametro(string diametro)
        {
            DAO.DAOJ.DAOJ_CatalogoDiametros daoj_catalogodiametros = new DAO.DAOJ.DAOJ_CatalogoDiametros();
            return daoj_catalogodiametros.obtenerPorDiametro(diametro);
        }
    }
}
