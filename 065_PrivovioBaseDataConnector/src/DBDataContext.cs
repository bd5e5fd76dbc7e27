/*
 * Gives LINQ to SQL a DataContext over a new connection created by the factory's controller.
 */
namespace Privovio.Base.DataConnector
{
  using System.Data.Linq;

  public class DBDataContext : DataContext
    {
       public DBDataContext () : base(DbControllerFactory.GetDbController().CreateConnection())
       {
       }
    }
}
