/*
 * Runs before scripts with default execution order (order -100). In Awake it creates the module
 * dependencies bound to this GameObject and the asset database built on them; in OnDestroy it
 * disposes both.
 */
using UnityEngine;
using TypeMap = Battlehub.Storage.Surrogates.TypeMap;

namespace Battlehub.Storage
{
    [DefaultExecutionOrder(-100)]
    public class RuntimeAssetDatabaseHost : MonoBehaviour
    {
        private ModuleDependencies m_deps;
        private RuntimeAssetDatabase m_assetDatabase;

        private void Awake()
        {
            m_deps = new ModuleDependencies(gameObject);
            m_assetDatabase = new RuntimeAssetDatabase(m_deps);
        }

        private void OnDestroy()
        {
            // Disposed in the reverse of creation order, the database first, since it was built
            // from m_deps.
            m_assetDatabase.Dispose();
            m_deps.Dispose();
        }
    }
}
