/*
 * Maps the catalogotitulos rows, which pair a title with a provider, onto MJ_CatalogoTitulos
 * through the static AccesoDatos helper, with @p0 bound to the first argument.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_CatalogoTitulos
    {
        const string Select = "SELECT * FROM catalogotitulos";

        public void agregar(MJ_CatalogoTitulos modelo) { AccesoDatos.Agregar("catalogotitulos", modelo); }

        /// <summary>
        /// Passes IdTitulo and then IdPrestadora after the model, the same key-then-column pattern
        /// as the partial updates in the other classes, such as actualizarEstatus on master_anexos.
        /// </summary>
        public void actualizarAsignacionTitulosPrestadoras(MJ_CatalogoTitulos modelo) { AccesoDatos.Actualizar("catalogotitulos", modelo, "IdTitulo", "IdPrestadora"); }

        public List<MJ_CatalogoTitulos> lista() { return AccesoDatos.Lista<MJ_CatalogoTitulos>(Select + " ORDER BY idtitulo"); }

        public List<MJ_CatalogoTitulos> listaCatalogoTitulosPorPrestadora(int idPrestadora) { return AccesoDatos.Lista<MJ_CatalogoTitulos>(Select + " WHERE idprestadora = @p0 ORDER BY idtitulo", idPrestadora); }

        public MJ_CatalogoTitulos obtenerPorIdTitulo(int idTitulo) { return AccesoDatos.Obtener<MJ_CatalogoTitulos>(Select + " WHERE idtitulo = @p0", idTitulo); }
    }
}
