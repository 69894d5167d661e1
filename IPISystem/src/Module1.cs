using System;

/// <summary>
/// Shared constants: v and md are pi (angles in degrees become radians with x / 180.0 * v),
/// s and mb are the millimetres in one inch.
/// </summary>
public static class Module1
{
    public const double v = Math.PI;
    public const double md = Math.PI;
    public const double s = 25.4;
    public const double mb = 25.4;
}
