/*
 * Toolbar for the content explorer that forwards its button clicks as AddTab, ClearCache and Reset
 * events. It raises Filtering once typing in the filter field has paused for 0.3 seconds. Start
 * subscribes to the UI controls, and OnDestroy unsubscribes from those that still exist.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace VALRARIX
{
    public class ExploreContentTools : MonoBehaviour
    {
        [SerializeField]
        private TMP_InputField m_filterInput;
        [SerializeField]
        private Button m_addTabButton;
        [SerializeField]
        private Button m_clearCacheButton;
        [SerializeField]
        private Button m_resetButton;
        /// <summary>
        /// Time at which Filtering fires; PositiveInfinity means nothing is pending. It starts at
        /// 0, so Filtering also fires once on the first Update after Time.time passes zero.
        /// </summary>
        private float m_nextUpdateTime;

        public event EventHandler Filtering;
        public event EventHandler AddTab;
        public event EventHandler ClearCache;
        public event EventHandler Reset;

        /// <summary>
        /// Reads the input field directly, so Filtering listeners see the text as it is when the
        /// event fires.
        /// </summary>
        public string FilterText
        {
            get { return m_filterInput.text; }
        }

        private void Start()
        {
            m_filterInput.onValueChanged.AddListener(OnInputFieldValueChanged);
            m_addTabButton.onClick.AddListener(OnAddTabClick);
            m_clearCacheButton.onClick.AddListener(OnClearCacheClick);
            m_resetButton.onClick.AddListener(OnResetClick);
        }

        private void OnDestroy()
        {
            if (m_filterInput != null)
            {
                m_filterInput.onValueChanged.RemoveListener(OnInputFieldValueChanged);
            }

            if (m_addTabButton != null)
            {
                m_addTabButton.onClick.RemoveListener(OnAddTabClick);
            }

            if (m_clearCacheButton != null)
            {
                m_clearCacheButton.onClick.RemoveListener(OnClearCacheClick);
            }

            if (m_resetButton != null)
            {
                m_resetButton.onClick.RemoveListener(OnResetClick);
            }
        }

        private void OnInputFieldValueChanged(string value)
        {
            // Each edit pushes the deadline back, e.g. edits at 1.0 s and 1.2 s give a single
            // Filtering after 1.5 s.
            m_nextUpdateTime = Time.time + 0.3f;
        }

        private void OnAddTabClick()
        {
            if (AddTab != null)
            {
                AddTab(this, EventArgs.Empty);
            }
        }

        private void OnClearCacheClick()
        {
            if (ClearCache != null)
            {
                ClearCache(this, EventArgs.Empty);
            }
        }

        private void OnResetClick()
        {
            if (Reset != null)
            {
                Reset(this, EventArgs.Empty);
            }
        }

        private void Update()
        {
            if (Time.time > m_nextUpdateTime)
            {
                if (Filtering != null)
                {
                    Filtering(this, EventArgs.Empty);
                }

                // Disarms the timer until the next edit, so Filtering fires once per pause in
                // typing.
                m_nextUpdateTime = float.PositiveInfinity;
            }
        }
    }
}
