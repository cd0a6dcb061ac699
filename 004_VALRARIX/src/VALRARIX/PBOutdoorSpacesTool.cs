/*
 * Editor tool for creating outdoor space shapes. CreateShape adds a PBOutdoorSpace component to
 * the object being exposed to the editor. The command texts and the tool name come from
 * localization, with English fallbacks.
 */
using Battlehub;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using System.ComponentModel;
using System.Reflection;
using UnityEngine;

namespace VALRARIX
{
    public class PBOutdoorSpacesTool : ProBuilderComplexShapeTool<PBOutdoorSpace>
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected override string CreateShapeCommandText
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_NewOutdoorSpace", "Outdoor Space"); }
        }

        protected override string EditShapeCommandText
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_EditOutdoorSpace", "Edit Outdoor Space"); }
        }

        public override string Name
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_OutdoorSpace", "Outdoor Space"); }
        }

        protected override PBComplexShape CreateShape(ExposeToEditor exposeToEditor)
        {
            return exposeToEditor.gameObject.AddComponent<PBOutdoorSpace>();
        }

        protected override bool OnClick()
        {
            return false;
        }

        /// <summary>
        /// Raises PropertyChanged using the reflected property's name; when nothing is subscribed,
        /// nothing is raised.
        /// </summary>
        private void RaisePropertyChanged(PropertyInfo propertyInfo)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
            }
        }
    }
}
