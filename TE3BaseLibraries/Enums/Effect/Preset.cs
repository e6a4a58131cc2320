namespace TE3BaseLibraries.Enums.Effect
{
    /// <summary>
    /// Preset motion of a media file, in the order of PList.Presets (Presets[(int)Preset - 1]).
    /// </summary>
    public enum Preset
    {
        /// <summary>No preset: size and position come from Poss.</summary>
        None,
        MeteorShower,
        MeteorShowerFast,
        ShootUp,
        ShootUpFast,
        BlizzardRight,
        BlizzardRightFast,
        BlizzardLeft,
        BlizzardLeftFast,
        Diffusion,
        PlasterTornade,
        PlasterDiffusion,
        PileUp,
    }
}
