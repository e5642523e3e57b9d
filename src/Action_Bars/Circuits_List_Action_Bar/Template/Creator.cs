/*
 * Builds the circuits list action bar: the base class creates the bar under the given transform, a
 * back button is always added, and the other children depend on what the list shows. The list
 * holder's first child decides: a child named "Items Container" brings the input field and
 * magnifying glass, one named "No Items Text Holder" brings the empty-list text, and any other
 * name leaves only the back button.
 */
using Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Back_Button.Template;
using Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Empty_List_Text_Holder.Template;
using Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Input_Field_Holder.Template;
using Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Magnifying_Glass.Template;
using Assets.GameObjects.Action_Bars.Template;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Template
{
    class Creator : Creators_Base
    {
        internal void Create(Transform Grand_Holder_Transform_Ref)
        {
            GameObject Circuits_List_Action_Bar = base.Create(Grand_Holder_Transform_Ref);
            Circuits_List_Action_Bar.name = "Circuits List Action Bar";

            Children.Back_Button.Template.Creator Back_Button_Script = new Children.Back_Button.Template.Creator();
            Back_Button_Script.Create(Circuits_List_Action_Bar);

            // Despite the local name, this is the child at index 1 of the passed transform, so the
            // lookup depends on that transform's child order.
            Transform Grand_Holder_transform = Grand_Holder_Transform_Ref.GetChild(1);
            Transform items_container_or_no_items_text_holder_transform = Grand_Holder_transform.GetChild(0);
            // Names are compared exactly, so renaming either object where it is created changes
            // which children this bar gets.
            if (items_container_or_no_items_text_holder_transform.name == "Items Container")
            {
                Children.Input_Field_Holder.Template.Creator Input_Field_Holder_Script = new Children.Input_Field_Holder.Template.Creator();
                Input_Field_Holder_Script.Create(Circuits_List_Action_Bar);

                Children.Magnifying_Glass.Template.Creator Magnifying_Glass_Script = new Children.Magnifying_Glass.Template.Creator();
                Magnifying_Glass_Script.Create(Circuits_List_Action_Bar);
            }
            else if (items_container_or_no_items_text_holder_transform.name == "No Items Text Holder")
            {
                Children.Empty_List_Text_Holder.Template.Creator Empty_List_Text_Holder_Script = new Children.Empty_List_Text_Holder.Template.Creator();
                Empty_List_Text_Holder_Script.Create(Circuits_List_Action_Bar);
            }
        }
    }
}
