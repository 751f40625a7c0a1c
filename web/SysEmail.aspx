<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SysEmail.aspx.cs" Inherits="SysEmail" %>
