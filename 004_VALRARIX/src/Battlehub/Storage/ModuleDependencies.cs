/*
 * Supplies the storage module with a cached enumerator factory and with Serializer<Guid, string>
 * instances built from the inherited TypeMap.
 */
using Battlehub.Storage.Surrogates;
using System;
using UnityEngine;


namespace Battlehub.Storage
{
    public class ModuleDependencies : DefaultModuleDependencies
    {
        private ObjectEnumeratorFactoryBase m_enumeratorFactory;
        /// <summary>
        /// Created on first read and then reused, so every caller shares one factory and its
        /// registrations.
        /// </summary>
        protected override IObjectEnumeratorFactory EnumeratorFactory
        {
            get
            {
                if(m_enumeratorFactory == null)
                {
                    m_enumeratorFactory = new ObjectEnumeratorFactory();
                }
                return m_enumeratorFactory;
            }
        }

        /// <summary>
        /// Each call returns a new instance. The surrogate serializer and the plain serializer are
        /// the same class, with Guid as the id type.
        /// </summary>
        protected override ISurrogatesSerializer<Guid> CreateSurrogatesSerializer()
        {
            return new Serializer<Guid, string>(TypeMap);
        }

        protected override ISerializer CreateSerializer()
        {
            return new Serializer<Guid, string>(TypeMap);

        }

        public ModuleDependencies()
        {
        }

        /// <summary>
        /// Passes the host GameObject to the base class; RuntimeAssetDatabaseHost uses this form.
        /// </summary>
        public ModuleDependencies(GameObject hostGO) : base(hostGO)
        {
        }
    }
}
