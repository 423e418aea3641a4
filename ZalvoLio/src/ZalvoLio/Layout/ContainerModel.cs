namespace ZalvoLio.Layout {
    //! ContainerModel；容纳其他BoxModel的盒子
    public class ContainerModel : BoxModel {
    }}
