/*
 * Event data for a failed ad load, carrying the failure message passed to the constructor.
 */
using System;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Templates
{
    internal class Ad_Failed_to_Load_Event_Args : EventArgs
    {
        internal Ad_Failed_to_Load_Event_Args(String Message_Reference)
        {
            this.Message_Reference = Message_Reference;
        }

        /// <summary>
        /// The message is read-only after construction.
        /// </summary>
        internal String Message_Reference { get; private set; }
    }
}
