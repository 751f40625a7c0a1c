// 042's ObnoVik stands in namespace HBBackground; the site's code (022 LoginUserTrans, ...) calls it unqualified.
global using HBBackground;
