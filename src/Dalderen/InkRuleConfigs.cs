using System.Collections.Generic;

namespace Dalderen
{
    /// <summary>
    /// The ink-rule configuration that Setting\InkRule.json holds: the inline mode and the
    /// outside, inside and wafer-edge ink rules, each null until set.
    /// </summary>
    public class InkRuleConfigs
    {
        public InlineTypes InlineMode { get; set; }

        public InkRule OutsideInkRule { get; set; }

        public InkRule InsideInkRule { get; set; }

        public InkRule WaferEdgeInkRule { get; set; }
    }

    /// <summary>
    /// One ink rule: its named search conditions and its ink condition.
    /// </summary>
    public class InkRule
    {
        public string RuleName { get; set; }

        public InkCondition InkConfig { get; set; }

        public Dictionary<string, SearchCondition> SerachConfigs { get; set; } = new Dictionary<string, SearchCondition>();
    }

    public class InkCondition
    {
        public AdjacentTypes ConnectionType { get; set; }

        public InkDirections InkDir { get; set; }

        public int MinCount { get; set; }

        public int MaxCount { get; set; }
    }

    public class SearchCondition
    {
        public AdjacentTypes ConnectionType { get; set; }

        public bool Inline { get; set; }

        public bool AcceptPassHole { get; set; }

        public int MinCount { get; set; }

        public int MaxCount { get; set; }

        public bool IsRectangle { get; set; }

        public bool IsSquare { get; set; }

        public bool IsEnabled { get; set; }

        public bool ExtendCorner { get; set; }
    }

    public enum InlineTypes
    {
        NotInline,
        Inline
    }

    public enum AdjacentTypes
    {
        TwoSide_8C,
        OneSide_8C,
        AllSide_8C
    }

    public enum InkDirections
    {
        Inside,
        Outside
    }
}
