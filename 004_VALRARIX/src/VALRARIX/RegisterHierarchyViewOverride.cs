/*
 * Targets Hierarchy windows and, when each one is extended, swaps its view model for
 * HierarchyViewModelOverride.
 */
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTEditor.ViewModels;

namespace VALRARIX
{
    public class RegisterHierarchyViewOverride : RuntimeWindowExtension
    {
        public override string WindowTypeName
        {
            get { return RuntimeWindowType.Hierarchy.ToString(); }
        }

        protected override void Extend(RuntimeWindow window)
        {
            ViewModelBase.ReplaceWith<HierarchyViewModelOverride>(window);
        }
    }
}
