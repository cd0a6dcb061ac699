/*
 * Edits a wall shape that is built on a spline of control positions, as a ProBuilder custom tool.
 * Every property write goes through an undo record and raises PropertyChanged, so a bound view can
 * follow the change. Adding or removing a segment rebuilds the Positions and Settings lists
 * together at the same index, which keeps them the same length. The target is then refreshed and a
 * before/after mesh state is recorded for undo. Each frame, any movement of the pivot is copied
 * into the selected position in the target's local space. A Convert To Wall command attaches
 * PBMesh and PBWall to the selected objects and switches ProBuilder into custom mode under this
 * tool's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Battlehub;
using Battlehub.ProBuilderIntegration;
using Battlehub.RTBuilder;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.Utils;
using UnityEngine;
using UnityEngine.ProBuilder;
using UnityEngine.Serialization;

namespace VALRARIX
{
    
    public class PBWallTool : ProBuilderComplexShapeTool<PBWall>, IPBWallTool, INotifyPropertyChanged
    {
        /// <summary>
        /// Last pivot position seen by LateUpdate. Comparing against it means the selected position
        /// is only rewritten when the pivot has actually moved since the previous frame.
        /// </summary>
        private Vector3 m_prevPivot;
        /// <summary>
        /// Computed in OnBeforeCommandsUpdate and returned by the Convert To Wall command's enabled
        /// predicate, so the predicate never scans the selection itself.
        /// </summary>
        private bool m_canConvertToWall;

        /// <summary>
        /// Raised from OnClick after the base click handling and before the target is refreshed.
        /// </summary>
        public event EventHandler Click;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler MeshStateChanged;

        public override string Name
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_Wall", "Wall"); }
        }

        protected override string CreateShapeCommandText
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_NewWall", "New Wall"); }
        }

        protected override string EditShapeCommandText
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_EditWall", "Edit Wall"); }
        }

        protected virtual string ConvertToWallText
        {
            get { return Localization.GetString("ID_VALRARIX_RTBuilder_View_ConvertToWall", "Convert To Wall"); }
        }

        

        public GameObject Template
        {
            get { return Target.Template; }
            // Routed through SetTargetValue, so the change is undoable and raises PropertyChanged
            // with the PBWall property name "Template". The other wall settings below work the
            // same way.
            set { SetTargetValue(Strong.PropertyInfo((PBWall x) => x.Template), value); }
        }

        public PBDeformerAxis Axis
        {
            get { return Target.Axis; }
            set
            {
                SetTargetValue(Strong.PropertyInfo((PBWall x) => x.Axis), value);
            }
        }

        public int Subdivisions
        {
            get { return Target.Subdivisions; }
            set
            {
                SetTargetValue(Strong.PropertyInfo((PBWall x) => x.Subdivisions), value);
            }
        }

        public int SlicesPerSegment
        {
            get { return Target.SlicesPerSegment; }
            set
            {
                SetTargetValue(Strong.PropertyInfo((PBWall x) => x.SlicesPerSegment), value);
            }
        }

        public bool Loop
        {
            get { return Target.Loop; }
            set
            {
                // Both writes sit inside one undo record, so a single undo reverts both. Opening a
                // wall that has 3 or fewer positions first resets Stage to 0. This matches CanAdd
                // and CanRemove, which treat 4 positions as the minimum for an open wall and 3 for
                // a looped one.
                IRuntimeUndo undo = Editor.Undo;
                undo.BeginRecord();
                if (!value && Target.Positions.Count <= 3)
                {
                    SetTargetValue(Strong.PropertyInfo((PBWall x) => x.Stage), 0);
                }
                SetTargetValue(Strong.PropertyInfo((PBWall x) => x.Loop), value);
                undo.EndRecord();
            }
        }

        public bool LiveRefresh
        {
            get { return Target.LiveRefresh; }
            set
            {
                SetTargetValue(Strong.PropertyInfo((PBWall x) => x.LiveRefresh), value);
            }
        }

        protected override void Awake()
        {
            base.Awake();
            // Registering as the fallback lets IOC.Resolve<IPBWallTool>() find this instance, as
            // the view model does in its Start. It is paired with the unregistration in OnDestroy.
            IOC.RegisterFallback<IPBWallTool>(this);
        }

        protected override void Start()
        {
            base.Start();
            // Seeding the previous pivot means the first LateUpdate does not treat the starting
            // pivot position as a move.
            m_prevPivot = Pivot.position; 
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            IOC.UnregisterFallback<IPBWallTool>(this);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            // Runs only when a position is selected and the pivot has moved. The pivot's world
            // position is converted with InverseTransformPoint, because SelectedPosition is
            // compared and assigned in the target's local space.
            if(Target != null && Target.SelectedIndex >= 0 && m_prevPivot != Pivot.position)
            {
                m_prevPivot = Pivot.position;
                Vector3 selectedPosition = Target.transform.InverseTransformPoint(Pivot.position);
                // Refresh is skipped when the converted local point already equals the selected
                // position.
                if(Target.SelectedPosition != selectedPosition)
                {
                    Target.SelectedPosition = selectedPosition;
                    Target.Refresh();
                }
                
            }
        }

        /// <summary>
        /// Only stage 0 can advance. A looped wall needs at least 3 vertices and an open wall at
        /// least 4. Every other stage returns false.
        /// </summary>
        protected override bool CanMoveToNextStage()
        {
            if(Target.Stage == 0)
            {
                if(Loop)
                {
                    return Target.VertexCount >= 3;
                }
                else
                {
                    return Target.VertexCount > 3;
                }
            }

            return false;
        }


        public override void OnBeforeCommandsUpdate()
        {
            base.OnBeforeCommandsUpdate();
            GameObject[] selection = Editor.Selection.gameObjects;
            // The command is enabled only if at least one selected object has a MeshFilter and no
            // PBWall yet. A null or empty selection disables it.
            if (selection != null && selection.Length > 0)
            {
                IEnumerable<GameObject> selectedGameObjects = selection.Where(go => go.GetComponent<PBWall>() == null && 
                                                                                    go.GetComponent<MeshFilter>() != null);
                m_canConvertToWall = selectedGameObjects.Any();
            }
            else
            {
                m_canConvertToWall = false;
            }
        }

        public override void GetCommonCommands(List<ToolCmd> commands)
        {
            base.GetCommonCommands(commands);
            // The convert command is added as a child of the custom tools command. If the base
            // list holds no such command, the convert command is not offered.
            ToolCmd customToolsCommand = GetCustomToolsCmd(commands);
            if(customToolsCommand != null)
            {
                customToolsCommand.Children.Add(new ToolCmd(
                    ConvertToWallText,
                    OnConvertToWall,
                    () => m_canConvertToWall));
            }
        }

        /// <summary>
        /// Adds PBMesh and PBWall to each selected object that lacks them and keeps any that
        /// already exist. CustomTool is set to this tool's Name before Mode switches to Custom.
        /// </summary>
        protected virtual void OnConvertToWall()
        {
            GameObject[] selection = Editor.Selection.gameObjects;
            for (int i = 0; i < selection.Length; ++i)
            {
                GameObject selectedGo = selection[i];
                if (selectedGo.GetComponent<PBMesh>() == null)
                {
                    selectedGo.AddComponent<PBMesh>();
                }
                if (selectedGo.GetComponent<PBWall>() == null)
                {
                    selectedGo.AddComponent<PBWall>();
                }
            }

            ProBuilderTool.CustomTool = Name;
            ProBuilderTool.Mode = ProBuilderToolMode.Custom;
        }

        protected override ExposeToEditor CreateGameObject()
        {
            // A new wall starts as a GameObject named "Wall" with ExposeToEditor. CreateShape then
            // adds the PBWall to that same object.
            GameObject go = new GameObject("Wall");
            return go.AddComponent<ExposeToEditor>();
        }

        protected override PBComplexShape CreateShape(ExposeToEditor exposeToEditor)
        {
            PBWall wall = exposeToEditor.gameObject.AddComponent<PBWall>();
            return wall;
        }

        protected override bool OnClick()
        {
            bool result = base.OnClick();
            if(Click != null)
            {
                Click(this, EventArgs.Empty);
            }
            // The target is refreshed only after Click listeners have been notified.
            Target.Refresh();
            return result;
        }

        /// <summary>
        /// A selection is required. At least 3 positions are needed when looped, or 4 when open.
        /// Because CanRemove uses a strict comparison, an open wall with exactly 4 positions can
        /// add a segment but cannot remove one.
        /// </summary>
        public bool CanAdd()
        {
            if (Target.SelectedIndex < 0)
            {
                return false;
            }

            return Target.Positions.Count >= (Loop ? 3 : 4);
        }

        public void Add()
        {
            // The snapshots are taken before the selection check. With no selection, the method
            // returns without recording anything.
            MeshEditorState prevState = Target.GetState(true);
            Vector3[] prevPositions = Target.Positions.ToArray();

            if (Target.SelectedIndex < 0)
            {
                return;
            }

            // A looped wall always inserts after the selected point. An open wall extends outward
            // when the first or last point is selected, and otherwise inserts a midpoint after the
            // selection.
            if (Loop)
            {
                Insert();
            }
            else
            {
                if (Target.SelectedIndex == 0)
                {
                    AddFirst();
                }
                else if (Target.SelectedIndex == Target.Positions.Count - 1)
                {
                    AddLast();
                }
                else
                {
                    Insert();
                }
            }


            MeshEditorState newState = Target.GetState(true);
            // Records the before and after mesh states and position arrays as one undoable step.
            RecordState(prevState, prevPositions, newState, Target.Positions.ToArray(), true, true);
        }

        public void AddLast()
        {
            // The last two positions are passed so that Insert extrapolates past the end along the
            // direction from the second-to-last point to the last one. This needs at least 2
            // positions.
            Vector3 cp0 = Target.Positions[Target.Positions.Count - 2];
            Vector3 cp1 = Target.Positions[Target.Positions.Count - 1];

            Insert(Target.Positions.Count, cp0, cp1);
            Target.SelectedIndex = Target.Positions.Count - 1;
            UpdateShapePivot(Target);
        }

        public void AddFirst()
        {
            // The first two positions are passed in reverse order (1, then 0), so the
            // extrapolation goes outward past the first point. The new point becomes index 0 and
            // is selected.
            Vector3 cp0 = Target.Positions[1];
            Vector3 cp1 = Target.Positions[0];

            Insert(0, cp0, cp1);
            Target.SelectedIndex = 0;
            UpdateShapePivot(Target);
        }

        private void Insert()
        {
            Vector3 cp0 = Target.Positions[Target.SelectedIndex];
            // The modulo wraps the last point's neighbour to position 0. For example, with 4
            // positions and index 3 selected, cp1 is positions[0] and the new point is inserted at
            // index 4.
            Vector3 cp1 = Target.Positions[(Target.SelectedIndex + 1) % Target.Positions.Count];
            Insert(Target.SelectedIndex + 1, cp0, cp1);
            Target.SelectedIndex = Target.SelectedIndex + 1;
            UpdateShapePivot(Target);
        }

        private void Insert(int index, Vector3 cp0, Vector3 cp1)
        {
            List<Vector3> positions = Target.Positions.ToList();

            // At either end of an open wall, the new point is cp1 plus (cp1 - cp0) with the y
            // component zeroed. It extends one segment length flat, at cp1's height: cp0 (0,0,0)
            // and cp1 (2,1,0) give (4,1,0). In every other case the new point is the midpoint of
            // cp0 and cp1.
            Vector3 nextCpDirection = (cp1 - cp0);

            Vector3 nextCp;
            if (Loop)
            {
                nextCp = cp0 + nextCpDirection * 0.5f;
            }
            else
            {
                if(index == 0 || index == positions.Count)
                {
                    nextCpDirection.y = 0;
                    nextCp = cp1 + nextCpDirection;
                }
                else
                {
                    nextCp = cp0 + nextCpDirection * 0.5f;
                }
            }

            // Both lists are copied, changed at the same index and assigned back, which keeps each
            // segment setting aligned with its position. The new segment uses Linear
            // interpolation.
            positions.Insert(index, nextCp);
            Target.Positions = positions;
            
            List<PBSpline.SegmentSettings> settings = Target.Settings.ToList();
            settings.Insert(index, new PBSpline.SegmentSettings(PBSpline.Interpolation.Linear));
            Target.Settings = settings;

            Target.Refresh();
        }

        public bool CanRemove()
        {
            if (Target.SelectedIndex < 0)
            {
                return false;
            }

            return Target.Positions.Count > (Loop ? 3 : 4);
        }

        /// <summary>
        /// When the selected index is greater than 0, the selection first steps back one and then
        /// the formerly selected point is removed, so the selection lands on its predecessor. When
        /// it is 0, the first point is removed and index 0 now holds the old second point. A
        /// negative index removes nothing, but a state is still recorded.
        /// </summary>
        public void Remove()
        {
            MeshEditorState prevState = Target.GetState(true);
            Vector3[] prevPositions = Target.Positions.ToArray();
            if (Target.SelectedIndex > 0)
            {
                Target.SelectedIndex--;
                RemoveAt(Target.SelectedIndex + 1);
                UpdateShapePivot(Target);
            }
            else if (Target.SelectedIndex == 0)
            {
                RemoveAt(0);
                UpdateShapePivot(Target);
            }
            MeshEditorState newState = Target.GetState(true);
            RecordState(prevState, prevPositions, newState, Target.Positions.ToArray(), true, true);
        }

        /// <summary>
        /// RemoveFirst and RemoveLast call RemoveAt directly, without the count check, undo
        /// recording or selection update that Remove performs.
        /// </summary>
        public void RemoveFirst()
        {
            RemoveAt(0);
        }

        public void RemoveLast()
        {
            RemoveAt(Target.Positions.Count - 1);
        }

        /// <summary>
        /// Removes the position and the segment setting at the same index, then refreshes the
        /// target.
        /// </summary>
        private void RemoveAt(int index)
        {
            List<Vector3> positions = Target.Positions.ToList();
            positions.RemoveAt(index);
            Target.Positions = positions;
            
            List<PBSpline.SegmentSettings> settings = Target.Settings.ToList();
            settings.RemoveAt(index);
            Target.Settings = settings;

            Target.Refresh();

        }

        /// <summary>
        /// The value is set by reflection between BeginRecordValue and EndRecordValue on
        /// Editor.Undo. Both callbacks given to EndRecordValue raise PropertyChanged with the
        /// property's name.
        /// </summary>
        private void SetTargetValue(PropertyInfo propertyInfo, object value)
        {
            BeginRecordTargetValue(propertyInfo);
            propertyInfo.SetValue(Target, value);
            EndRecordTargetValue(propertyInfo);
        }

        private void BeginRecordTargetValue(PropertyInfo propertyInfo)
        {
            Editor.Undo.BeginRecordValue(Target, propertyInfo);
        }

        private void EndRecordTargetValue(PropertyInfo propertyInfo)
        {
            Editor.Undo.EndRecordValue(Target, propertyInfo, () => RaisePropertyChanged(propertyInfo), () => RaisePropertyChanged(propertyInfo));
        }

        private void RaisePropertyChanged(PropertyInfo propertyInfo)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
            }
        }
    }
}
