/*
 * Unity component that attaches a Database_Information reference to a circuit GameObject for other
 * scripts to read.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Template;

namespace Assets.GameObjects.Circuits.Scripts {

  public class Database_Information_Holder : MonoBehaviour {

    internal Database_Information Database_Information_Reference;

    public Database_Information_Holder() {

    }

  }

}
