namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 絵（柱脚図・基礎図）を描く部品の目印。
    /// Marker of the drawing parts; the members they share are in IColumnBaseCartoon.
    /// </summary>
    public interface ICartoon {
    }
}
