/*
 * Names the seven items GetMetrics can be asked for, numbered 1 to 7. Those numbers are what cross
 * into COM, so changing one changes which item the COM object is asked for.
 */
#pragma warning disable 1591

namespace GalneNix
{
    public enum NautilusMetricsItem
    {
        nmItemSeparator = 1,
        
        nmItemTextHeight = 2,
        
        nmItemEditHeight = 3,
        
        nmItemComboHeight = 4,
        
        nmItemButtonHeight = 5,
        
        nmItemCheckboxHeight = 6,
        
        nmItemRadioHeight = 7,
    }
}

#pragma warning restore 1591
