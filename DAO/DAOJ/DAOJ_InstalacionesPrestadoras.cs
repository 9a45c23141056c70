using System.Data;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_InstalacionesPrestadoras
    {
        /// <summary>Each provider with its number of installations.</summary>
        public DataTable Cargar_InstalacionesPrestadoras() { return AccesoDatos.Tabla("SELECT p.id AS idprestadora, p.nombreprestadora, COUNT(i.id) AS instalaciones FROM cat_prestadorasservicio p LEFT JOIN master_instalaciones i ON i.idprestadora = p.id GROUP BY p.id, p.nombreprestadora ORDER BY p.id"); }

        /// <summary>The provider's water-use points, with their general data.</summary>
        public DataTable Cargar_AprovechamientosPorIdPrestadora(int id) { return AccesoDatos.Tabla("SELECT * FROM vw_datosgenerales WHERE idprestadora = @p0 ORDER BY idaprovechamiento", id); }
    }
}
