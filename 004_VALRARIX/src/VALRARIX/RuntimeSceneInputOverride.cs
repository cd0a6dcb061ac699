/*
 * Adds an orbit mode to the runtime scene input: turning it on selects the View tool and turning
 * it off selects Move. Each LateUpdate first caches whether rotation is allowed, and the
 * overridden RotateAction and cursor update read that cached flag.
 */
using Battlehub.RTCommon;
using Battlehub.RTHandles;
using UnityEngine;

namespace VALRARIX
{
    public class RuntimeSceneInputOverride : RuntimeSceneInput
    {
        private bool m_allowRotate;
        private bool m_isInOrbitMode;
        private IRTE m_rte;
        public bool IsInOrbitMode
        {
            get { return m_isInOrbitMode; }
            set
            {
                // Only a real change touches the tool, so setting the same value again leaves the
                // current tool untouched.
                if (m_isInOrbitMode != value)
                {
                    m_isInOrbitMode = value;

                    if (m_isInOrbitMode)
                    {
                        m_rte.Tools.Current = RuntimeTool.View;
                    }
                    else
                    {
                        m_rte.Tools.Current = RuntimeTool.Move;
                    }
                }
            }
        }

        protected override void Awake()
        {
            base.Awake();
            m_rte = IOC.Resolve<IRTE>();

            BeginFreeMoveImmediately = false;
        }

        protected override void UpdateCursorState(bool isPointerOverEditorArea, bool pan, bool rotate, bool freeMove)
        {
            if (IsInOrbitMode)
            {
                if (!m_allowRotate)
                {
                    rotate = false;
                }
            }

            base.UpdateCursorState(isPointerOverEditorArea, pan, rotate, freeMove);
        }

        protected override bool RotateAction()
        {
            return m_allowRotate || base.RotateAction();
        }

        protected override void LateUpdate()
        {
            // Set before base.LateUpdate, so any call it makes to RotateAction or
            // UpdateCursorState sees this frame's value; it is false whenever orbit mode is off.
            m_allowRotate = IsInOrbitMode && AllowRotateAction();

            base.LateUpdate();

            if (IsInOrbitMode)
            {
                // Applied after the base update, so orbit mode ends each frame with IsViewing set
                // whatever the base update did.
                m_rte.Tools.IsViewing = true;
            }
        }
    }
}
