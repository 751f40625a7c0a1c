// The pages' global definitions (LibPriority.aspx loads this file).

// The grid that a page's initGrid takes ($find) when it initializes.
var m_grid = null;
