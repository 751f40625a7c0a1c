var DefaultProfile = {};
