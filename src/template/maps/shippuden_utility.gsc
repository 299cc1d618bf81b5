// shippuden_utility.gsc: shared utility functions
