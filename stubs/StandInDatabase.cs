// Stand-in for the SQL Server database, which can't be had here: (re)creates every table of
// IxteLixDB.ssdl in the SQLite database that the connection string names.
namespace IxteLix.Web.Data
{
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Linq;

    public static class StandInDatabase
    {
        public static void Create(IxteLixDBEntities context)
        {
            var workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
            foreach (var table in workspace.GetItems<EntityType>(DataSpace.SSpace))
            {
                var columns = table.Properties.Select(p => p.Name + " " + p.TypeName + (table.KeyMembers.Contains(p) ? " PRIMARY KEY" : ""));
                context.Database.ExecuteSqlCommand($"DROP TABLE IF EXISTS {table.Name}; CREATE TABLE {table.Name} ({string.Join(", ", columns)})");
            }
        }
    }
}
