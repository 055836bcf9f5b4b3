/*
 * Fits the canvas camera so at least MinWidth by MinHeight canvas units show, then sizes the
 * canvas to the rounded visible area, on Awake and in the editor.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CanvasScalerAdjust : MonoBehaviour {
    public float Scale = 0.01f;
    public float MinWidth = 768;
    public float MinHeight = 1280;

    private void ResetCamera() {
        Camera cam = GetComponent<Canvas>().worldCamera;
        transform.localScale = Vector3.one * Scale;

        Vector2 v = cam.ViewportToWorldPoint(new Vector2(1, 1)) - cam.ViewportToWorldPoint(new Vector2(0, 0));
        // Gives visible canvas units per unit of orthographic size, so the axis needing the larger
        // size sets the new one.
        v /= cam.orthographicSize * Scale;
        cam.orthographicSize = Mathf.Max(MinWidth / v.x, MinHeight / v.y);

        v = cam.ViewportToWorldPoint(new Vector2(1, 1)) - cam.ViewportToWorldPoint(new Vector2(0, 0));
        v /= Scale;
        v.x = (int)(v.x + 0.5f);
        v.y = (int)(v.y + 0.5f);
        GetComponent<RectTransform>().sizeDelta = v;
    }

    void Awake() {
        ResetCamera();
    }
}
