using GUILibraryInterfaces;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DeviceView.TabsPanel.MonitoringPanel.SubPanels
{   
    public class ATV32DriveV1MonitoringPanel : MonitoringDynamicPanel
    {
        #region Properties
        private const string DATA_SOURCE_PMPORT_MODELID = "DATA_SOURCE_PMPORT_MODELID";
        private const string SHOW_DYNAMIC_PANEL = nameof(SHOW_DYNAMIC_PANEL);
        #endregion

        #region Methods

        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        public ATV32DriveV1MonitoringPanel()
        {
            
        }

        /// <summary>
        /// Permet de traiter les propriétés remontées par les panels enfants.
        /// </summary>
        /// <param name="propertyName">le nom de la propriété modifiée</param>
        /// <param name="propertyValue">la valeur de la propriété modifiée</param>
        public override void SetPropertyValue(string propertyName, object propertyValue)
        {
            if(this.InvokeRequired)
            {
                // Re-runs this method on the UI thread; Invoke blocks the caller until it
                // finishes.
                this.Invoke(new MethodInvoker(() => this.SetPropertyValue(propertyName,propertyValue)));
                return;
            }

         
            // Only a true show request is held back; false values and other properties pass
            // straight through. The cast throws on a non-bool value. A held-back request is
            // dropped rather than queued, so the panel shows only after a later notification.
            if (propertyName == SHOW_DYNAMIC_PANEL && (bool)propertyValue)
            {
                var modelID = this.GetPropertyValue(DATA_SOURCE_PMPORT_MODELID);
                if(modelID == null)
                {
                    // Si le model ID n'est pas encore trouvé, on attends la prochaine notification pour afficher.
                    return;
                }
            }

            base.SetPropertyValue(propertyName, propertyValue);
            
        }
        #endregion
    }
}
