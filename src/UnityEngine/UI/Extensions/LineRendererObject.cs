/*
 * Each frame after GameScene initialisation, while aelita is virtualised, sets the UI line's
 * second point to aelita's guide position, projected into screen space by the strategic map
 * camera.
 */
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
    #pragma warning disable 0672
    public class LineRendererObject : MonoBehaviour
    {
        public UILineRenderer uil;

        private void Start()
        {
        }

        private void Update()
        {
            if (GameScene.initEnd && VarG.aelita.isVirt())
            {
                uil.Points[1] = new Vector2(ActionsF.carteVirtuelle.camStrategic.WorldToScreenPoint(VarG.aelita.getGuide().graph.transform.position).x, ActionsF.carteVirtuelle.camStrategic.WorldToScreenPoint(VarG.aelita.getGuide().graph.transform.position).y);
            }
        }
    }

    #pragma warning restore 0672
}
