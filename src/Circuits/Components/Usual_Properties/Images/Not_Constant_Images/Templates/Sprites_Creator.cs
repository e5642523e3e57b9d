/*
 * Loads every sprite in the resources folder named after a component tag, records the array in the
 * supplied dictionary under that tag, and returns it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates
{
    class Sprites_Creator
    {
        internal Sprites_Creator()
        {

        }
        internal Sprite[] Create(string Component_Type_Reference, Dictionary<string, Sprite[]> Sprites_Arrays_Dictionary_Ref)
        {
            // For the tag "And Gate Model" the folder is ".../Not Constant Images/And Gate Model
            // Components Images".
            string Resources_Path = "Circuits/Components/Usual Properties/Images/Not Constant Images/" + Component_Type_Reference + " Components Images";
            Sprite[] Sprites_Array = Resources.LoadAll<Sprite>(Resources_Path);
            Sprites_Arrays_Dictionary_Ref.Add(Component_Type_Reference, Sprites_Array);
            return Sprites_Array;
        }
    }
}
