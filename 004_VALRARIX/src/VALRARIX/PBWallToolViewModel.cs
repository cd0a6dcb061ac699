/*
 * Backs a wall tool panel by forwarding bound properties to the IPBWallTool resolved from IOC in
 * Start, and returns defaults while no tool is resolved. Setters pass only actual changes through,
 * and Subdivisions and SlicesPerSegment are also range-checked. The tool's PropertyChanged is
 * re-raised under the same name. That event, Click and MeshStateChanged each call BindData so the
 * command list is bound again. The list holds two fixed commands, add and remove wall segment,
 * each guarded by the tool's CanAdd or CanRemove, and a clicked item runs its command.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTEditor.ViewModels;
using Battlehub.UIControls.Binding;

using UnityEngine;
using UnityWeld.Binding;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;


namespace VALRARIX
{
    [Binding]
    public class PBWallToolViewModel : HierarchicalDataViewModel<ToolCmd>
    {
        /// <summary>
        /// LayerMask is stored only in this view model and is not forwarded to the wall tool. Its
        /// setter logs the new value and raises PropertyChanged only on a real change.
        /// </summary>
        private LayerMask m_layerMask;

        [Binding]
        public LayerMask LayerMask
        {
            get
            {
                return m_layerMask;
            }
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

        [Binding]
        public GameObject Template
        {
            get
            {
                if(m_wallTool == null)
                {
                    return null;
                }
                return m_wallTool.Template;
            }
            set
            {
                if (m_wallTool != null && m_wallTool.Template != value)
                {
                    m_wallTool.Template = value;
                }
            }
        }

        [Binding]
        public PBDeformerAxis Axis
        {
            get
            {
                if(m_wallTool == null)
                {
                    return PBDeformerAxis.X;
                }
                return m_wallTool.Axis;
            }
            set
            {
                if (m_wallTool != null && m_wallTool.Axis != value)
                {
                    m_wallTool.Axis = value;
                }
            }
        }

        [Binding]
        public int Subdivisions
        {
            get
            {
                if (m_wallTool == null)
                {
                    return 0;
                }
                return m_wallTool.Subdivisions;
            }
            set
            {
                // Only 0 through 3 are accepted. Values outside that range are dropped without any
                // notification.
                if(m_wallTool != null && m_wallTool.Subdivisions != value && value >= 0 && value <= 3)
                {
                    m_wallTool.Subdivisions = value;
                }
            }
        }

        [Binding]
        public int SlicesPerSegment
        {
            get
            {
                if (m_wallTool == null)
                {
                    return 0;
                }
                // The panel shows one less than the tool's value. The setter accepts 1 through 100
                // and stores value + 1, so the tool holds 2 through 101. For example, entering 5
                // stores 6.
                return m_wallTool.SlicesPerSegment - 1;
            }
            set
            {
                if (SlicesPerSegment != value && value >= 1 && value <= 100)
                {
                    m_wallTool.SlicesPerSegment = value + 1;
                }
            }
        }

        [Binding]
        public bool Loop
        {
            get 
            {
                if (m_wallTool == null)
                {
                    return false;
                }
                return m_wallTool.Loop; 
            }
            set
            {
                if(m_wallTool != null && m_wallTool.Loop != value)
                {
                    m_wallTool.Loop = value;
                }
            }
        }

        [Binding]
        public bool LiveRefresh
        {
            get
            {
                if (m_wallTool == null)
                {
                    return false;
                }
                return m_wallTool.LiveRefresh;
            }
            set
            {
                if (m_wallTool != null && m_wallTool.LiveRefresh != value)
                {
                    m_wallTool.LiveRefresh = value;
                }
            }
        }




        private IPBWallTool m_wallTool;

        


        protected override void Start()
        {
            // After resolving the tool, a change is raised for each forwarded property so bindings
            // read the tool's values instead of the defaults. The subscriptions are made only
            // after that.
            base.Start();
            m_wallTool = IOC.Resolve<IPBWallTool>(); 
            RaisePropertyChanged("SlicesPerSegment");
            RaisePropertyChanged("Subdivisions");
            RaisePropertyChanged("Template");
            RaisePropertyChanged("Axis");
            RaisePropertyChanged("Loop");
            RaisePropertyChanged("LiveRefresh");
            m_wallTool.Click += OnWallToolClick;
            m_wallTool.PropertyChanged += OnWallToolPropertyChanged;
            m_wallTool.MeshStateChanged += OWallToolMeshStateChanged;
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The null check covers the case where Start never assigned the tool. Clearing the
            // reference afterwards makes the getters fall back to their defaults.
            if(m_wallTool != null)
            {
                m_wallTool.Click -= OnWallToolClick;
                m_wallTool.PropertyChanged -= OnWallToolPropertyChanged;
                m_wallTool.MeshStateChanged -= OWallToolMeshStateChanged;
                m_wallTool = null;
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

        public override IEnumerable<ToolCmd> GetChildren(ToolCmd parent)
        {
            // The same two commands are returned for any parent, as new instances on each call.
            return new[] 
            {
                new ToolCmd(Localization.GetString("ID_VALRARIX_RTBuilder_View_AddWallSegment"), Add, CanAdd),
                new ToolCmd(Localization.GetString("ID_VALRARIX_RTBuilder_View_RemoveWallSegment"), Remove, CanRemove),
            };
        }

        public override void OnItemClick()
        {
            base.OnItemClick();
            // Runs the clicked command. Nothing happens when no item is targeted.
            if (TargetItem != null)
            {
                TargetItem.Run();
            }
        }


        private bool CanAdd()
        {
            return m_wallTool.CanAdd();
        }

        private void Add()
        {
            // Checks CanAdd again before changing anything, then calls BindData so both commands'
            // enabled states are bound again after the change.
            if(!CanAdd())
            {
                return;
            }

            m_wallTool.Add();
            BindData();
        }

        private bool CanRemove()
        {
            return m_wallTool.CanRemove();
        }

        private void Remove()
        {
            if(!CanRemove())
            {
                return;
            }
            
            m_wallTool.Remove();
            BindData();
        }

        private void OnWallToolClick(object sender, EventArgs e)
        {
            BindData();
        }

        private void OnWallToolPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is passed through unchanged, which works because the forwarded properties
            // here share the tool's property names. SlicesPerSegment re-reads through its offset
            // getter.
            RaisePropertyChanged(e.PropertyName);
            BindData();
        }

        private void OWallToolMeshStateChanged(object sender, EventArgs e)
        {
            BindData();
        }

        
    }
}
