/*
 * Opens the object property workspace on the shape effect tab and expands the IDC_ChartRotation3D
 * zone when it is found.
 */
namespace Hword.Actor.Chart {
    class Chart3DRotationDlgActor : ObjectPropertyWorkspaceBaseActor {
        public Chart3DRotationDlgActor() {
            TabIndex = (int)ObjectPropertyTab.ShapeEffect;
            ZoneId = "IDC_ChartRotation3D";
        }
    }
}
