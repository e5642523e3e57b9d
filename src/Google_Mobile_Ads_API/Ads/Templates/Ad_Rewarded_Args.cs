/*
 * Event data for an ad reward, carrying a reward type name and an amount.
 */
using System;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Templates
{
    internal class Ad_Rewarded_Args : EventArgs
    {
        internal Ad_Rewarded_Args(String Type_Reference, float Amount)
        {
            this.Type_Reference = Type_Reference;

            this.Amount = Amount;
        }

        internal String Type_Reference
        {
            get; private set;
        }

        /// <summary>
        /// The amount is a float, so fractional rewards are kept.
        /// </summary>
        internal float Amount { get; private set; }
    }
}
