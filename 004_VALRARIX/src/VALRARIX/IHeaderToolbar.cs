/*
 * Exposes one readable and writable string property holding a scene name, and nothing else. Any
 * behaviour on assignment is left to whatever class implements it.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using System.Xml.Schema;
using DBService.Objects;
using UnityEngine.Networking; 
using Debug = UnityEngine.Debug;
using File = System.IO.File;
using Battlehub.RTEditor;
using Battlehub.RTGizmos;
using Battlehub.RTSL.Interface;
using Battlehub.UIControls.MenuControl;
using Battlehub.Utils;
using UnityEngine.UI;

namespace VALRARIX
{
    public interface IHeaderToolbar
    {
        string SceneName
        {
            get;
            set;
        }
    }

}
