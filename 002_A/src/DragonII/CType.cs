namespace DragonII
{
    /// <summary>
    /// Kinds of history the History form shows; it colours rows and picks its caption by them.
    /// </summary>
    public enum CType
    {
        Paraffin,
        TALDEMEXMethod,
        BlindSpot,
        H2S,
        OilTestMolecular,
        OilTestGramsMole,
        SGSConcentration,
        SGSMethod,
        SGSOilMixedWeight
    }
}
