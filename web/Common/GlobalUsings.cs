// 042's ObnoVik stands in namespace HBBackground; the site's code calls it unqualified.
global using HBBackground;
