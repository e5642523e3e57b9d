/*
 * Builds a message form whose prefab type, bar type, title and message text all come from the
 * caller. Every instance is renamed "Message Form" regardless of its type.
 */
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Message_Forms_Bodies.Message_Holders.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Internal_Bars.Template;
using System;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template
{
    class Message_Form_Creator : Creators_Base
    {
        internal GameObject Create(Transform Grand_Holder_Transform_Reference, String Type_Reference, String Internal_Bar_Type_Ref, String Message_Reference, String Title_Reference)
        {

            GameObject Form = Create(Grand_Holder_Transform_Reference, Type_Reference);
            Form.name = "Message Form";

            Creator Creator = new Creator();
            // The title goes to the internal bar, while the message text goes to the body's
            // message holder below.
            Creator.Create(Form, Internal_Bar_Type_Ref, Title_Reference);

            Initializer Initializer = new Initializer();
            Initializer.Initialize(Form, Message_Reference);

            return Form;
        }
    }
}
