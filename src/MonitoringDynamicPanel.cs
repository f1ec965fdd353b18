using System.Collections;
using System.Windows.Forms;

namespace GUILibraryInterfaces
{
    /// <summary>
    /// Panel dynamique qui garde les propriétés remontées.
    /// </summary>
    public class MonitoringDynamicPanel : UserControl
    {
        private readonly Hashtable properties = new Hashtable();

        /// <summary>
        /// Constructeur : caché jusqu'à l'affichage, handle créé sur ce thread.
        /// </summary>
        public MonitoringDynamicPanel()
        {
            this.Visible = false;
            this.CreateHandle();
        }

        /// <summary>
        /// Garde la valeur ; SHOW_DYNAMIC_PANEL affiche ou cache le panel.
        /// </summary>
        public virtual void SetPropertyValue(string propertyName, object propertyValue)
        {
            this.properties[propertyName] = propertyValue;
            if (propertyName == "SHOW_DYNAMIC_PANEL")
            {
                this.Visible = (bool)propertyValue;
            }
        }

        /// <summary>
        /// Rend la valeur gardée sous ce nom, ou null.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            return this.properties[propertyName];
        }
    }
}
