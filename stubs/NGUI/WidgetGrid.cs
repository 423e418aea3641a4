// A small working replacement for NGUI: WidgetGrid, this project's NGUI grid of widgets, laid out as UIGrid.
public class WidgetGrid : UIGrid { }
