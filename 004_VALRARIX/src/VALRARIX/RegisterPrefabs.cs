/*
 * When the editor exists, applies the editor's colors to each assigned prefab and then registers
 * it with the appearance service. Execution order -90 runs its Unity event functions ahead of
 * components with higher values.
 */
using UnityEngine;
using Battlehub.RTCommon;
using Battlehub.RTEditor;

namespace VALRARIX
{
    [DefaultExecutionOrder(-90)]
    public class RegisterPrefabs : EditorExtension
    {
        [SerializeField]
        private GameObject[] m_applyStylePrefabs;

        protected override void OnEditorExist()
        {
            base.OnEditorExist();

            IRTEAppearance appearance = IOC.Resolve<IRTEAppearance>();
            for (int i = 0; i < m_applyStylePrefabs.Length; ++i)
            {
                GameObject prefab = m_applyStylePrefabs[i];
                appearance.ApplyColors(prefab);
                appearance.RegisterPrefab(prefab);
            }
        }
    }
}
