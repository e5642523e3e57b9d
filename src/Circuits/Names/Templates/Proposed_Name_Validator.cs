/*
 * Runs three independent checks on a proposed circuit name: whether it is null or empty, whether
 * it has characters outside ASCII letters, digits and space, and whether Circuits_Table already
 * holds a name matching it without regard to case.
 */
using System.Text.RegularExpressions;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Proposed_Name_Validator {

    public Proposed_Name_Validator() {

    }

    internal bool Check_if_Empty(string Proposed_Name_Reference) {

      return string.IsNullOrEmpty(Proposed_Name_Reference);

    }

    internal bool Check_if_Contains_Invalid_Chars(string Proposed_Name_Reference) {

      // The pattern needs at least one character, so an empty string counts as invalid. For
      // example, Half Adder 2 passes while Adder-1 fails.
      return !Regex.IsMatch(Proposed_Name_Reference, "^[A-Za-z0-9 ]+$");

    }

    internal bool Check_If_Has_No_Duplicate(string Proposed_Name_Reference, Connection System_Database_Connection_Ref) {

      Record_Count_Finder Record_Count_Finder_Ref = new Record_Count_Finder();
      int Next_Record_Count = Record_Count_Finder_Ref.Find(Proposed_Name_Reference, System_Database_Connection_Ref);
      // Returns true unless exactly one row matches.
      return !(Next_Record_Count == 1);

    }

  }

}
