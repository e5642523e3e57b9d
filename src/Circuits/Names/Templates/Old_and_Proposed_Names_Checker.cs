/*
 * Extends Proposed_Name_Validator with two equality tests between an old and a proposed name: one
 * compares after ToLower on both, the other compares ordinally with case. For example, Adder and
 * adder pass the first test but fail the second.
 */
namespace Assets.GameObjects.Circuits.Names.Templates {

  internal class Old_and_Proposed_Names_Checker : Proposed_Name_Validator {

    public Old_and_Proposed_Names_Checker() {

    }

    internal bool Check_Names_if_Equal_in_Lowercase(string Old_Name_Reference, string Proposed_Name_Reference) {

      return Old_Name_Reference.ToLower() == Proposed_Name_Reference.ToLower();

    }

    internal bool Chk_Nms_if_Equal_in_Case_Snstv_Chking(string Old_Name_Reference, string Proposed_Name_Reference) {

      return Old_Name_Reference == Proposed_Name_Reference;

    }

  }

}
