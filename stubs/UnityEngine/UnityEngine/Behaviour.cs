// Stands in for Unity's UnityEngine.Behaviour: a component that can be enabled or disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        private bool Enabled_Reference = true;

        public bool enabled
        {
            get { return Enabled_Reference; }
            set { Enabled_Reference = value; }
        }
    }
}
