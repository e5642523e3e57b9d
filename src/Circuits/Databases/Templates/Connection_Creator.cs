/*
 * Opens a new Connection on the database file whose path is held in the given
 * Database_Information, and returns it still open, so the caller must close it.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;

namespace Assets.GameObjects.Circuits.Databases.Templates {

  internal class Connection_Creator {

    public Connection_Creator() {

    }

    internal Connection Create(Assets.GameObjects.SQLite.Template.Database_Information Database_Information_Ref) {

      Connection Returning_Connection = new Connection();
      Returning_Connection.Open_Database(ref Database_Information_Ref.Path);
      return Returning_Connection;

    }

  }

}
