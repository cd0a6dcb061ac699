/*
 * View model binding the outdoor spaces tool panel, a flat list of tool commands plus a layer
 * mask, to the UI. Start resolves the tool from the IOC container and subscribes to its click and
 * property events, and OnDestroy unsubscribes, so the two must stay matched. A tool click rebinds
 * the data, and a tool property change is re-raised under the same name before rebinding, so bound
 * views refresh.
 */
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTEditor.ViewModels;
using Battlehub.UIControls;
using Battlehub.UIControls.Binding;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;
using UnityWeld.Binding;

namespace VALRARIX
{
    [Binding]
    public class PBOutdoorSpacesToolViewModel : HierarchicalDataViewModel<ToolCmd>
    {
        

        private LayerMask m_layerMask;
        [Binding]
        public LayerMask LayerMask
        {
            get { return m_layerMask; }
            // Only a different value is stored, logged and announced, so assigning the current
            // mask raises no change.
            set
            {
                if (m_layerMask != value)
                {
                    m_layerMask = value;
                    Debug.Log(m_layerMask.value);

                    RaisePropertyChanged("LayerMask");
                }
            }
        }

        private IPBOutdoorSpacesTool m_outdoorSpacesTool;

        protected override void Start()
        {
            base.Start();

            m_outdoorSpacesTool = IOC.Resolve<IPBOutdoorSpacesTool>();
            // If no tool is registered, no events are hooked and the view model stays passive.
            if (m_outdoorSpacesTool != null)
            {
                m_outdoorSpacesTool.Click += OnOutdoorSpacesToolClick;
                m_outdoorSpacesTool.PropertyChanged += OnOutdoorSpacesToolPropertyChanged;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (m_outdoorSpacesTool != null)
            {
                m_outdoorSpacesTool.Click -= OnOutdoorSpacesToolClick;
                m_outdoorSpacesTool.PropertyChanged -= OnOutdoorSpacesToolPropertyChanged;
                m_outdoorSpacesTool = null;
            }
        }

        public override HierarchicalDataFlags GetFlags()
        {
            return HierarchicalDataFlags.None;
        }

        public override HierarchicalDataItemFlags GetItemFlags(ToolCmd item)
        {
            return HierarchicalDataItemFlags.None;
        }

        /// <summary>
        /// The commands form a flat list, with no children for any item.
        /// </summary>
        public override IEnumerable<ToolCmd> GetChildren(ToolCmd parent)
        {
            return new ToolCmd[0];
        }

        public override void OnItemClick()
        {
            base.OnItemClick();

            // Clicking an item runs its command only when a target item is set.
            if (TargetItem != null)
            {
                TargetItem.Run();
            }
        }

        private void OnOutdoorSpacesToolClick(object sender, EventArgs e)
        {
            BindData();
        }

        private void OnOutdoorSpacesToolPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
            BindData();
        }
    }
}
