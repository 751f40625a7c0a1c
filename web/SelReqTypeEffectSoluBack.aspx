<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelReqTypeEffectSoluBack.aspx.cs" Inherits="SelReqTypeEffectSoluBack" %>
