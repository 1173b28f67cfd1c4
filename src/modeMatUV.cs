/// <summary>
/// Names four Unity component kinds; MeshRenderer is 0, the default.
/// </summary>
public enum modeMatUV { MeshRenderer, Image, SpriteRenderer, RawImage }
